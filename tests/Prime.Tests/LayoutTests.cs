using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Prime.Tests
{
    [Collection("db")]
    public class LayoutTests
    {
        /// <summary>
        /// Every form whose layout comes from its .resx builds its controls: a missing or mistyped
        /// resource throws inside InitializeComponent.
        /// </summary>
        [Fact]
        public void EveryLocalizableForm_BuildsItsControlsFromItsResources()
        {
            var localizable = new[] { typeof(FrmMain).Assembly, typeof(PrimePOS.FrmLogin).Assembly }
                .SelectMany(a => a.GetTypes().Where(t => typeof(Control).IsAssignableFrom(t) && a.GetManifestResourceInfo(t.FullName + ".resources") != null)).ToList();
            Assert.True(localizable.Count >= 44);
            var failures = localizable.Select(Build).Where(f => f != null).ToList();
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        private static string Build(Type type)
        {
            var ctor = type.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
            var args = ctor.GetParameters().Select(p => p.HasDefaultValue ? p.DefaultValue : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
            try
            {
                Ui.Run(() => ((Control)ctor.Invoke(args)).Dispose());
                return null;
            }
            catch (TargetInvocationException ex) when (ex.InnerException?.StackTrace?.Contains("InitializeComponent") == true)
            {
                return type.Name + ": " + ex.InnerException.Message;
            }
            catch (TargetInvocationException)
            {
                // the constructor's own work after its layout (data, settings) is not what this checks
                return null;
            }
        }
    }
}
