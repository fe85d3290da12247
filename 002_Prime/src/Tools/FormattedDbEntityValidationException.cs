using System;
using System.Data.Entity.Validation;
using System.Linq;

namespace Prime.Tools
{
    /// <summary>
    /// An entity validation failure whose Message lists every failed property, one line each:
    /// "entity.Property: error".
    /// </summary>
    public class FormattedDbEntityValidationException : Exception
    {
        public FormattedDbEntityValidationException(DbEntityValidationException innerException)
            : base(Format(innerException), innerException)
        {
        }

        private static string Format(DbEntityValidationException ex)
        {
            var lines = ex.EntityValidationErrors.SelectMany(e => e.ValidationErrors.Select(v =>
                $"{e.Entry.Entity.GetType().Name}.{v.PropertyName}: {v.ErrorMessage}"));
            return ex.Message + Environment.NewLine + string.Join(Environment.NewLine, lines);
        }
    }
}
