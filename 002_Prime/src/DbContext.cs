namespace Prime
{
    /// <summary>
    /// The context every form creates. Model and connection come from Entities (the "Entities"
    /// connection string).
    /// </summary>
    public class DbContext : Data.Entities
    {
        public DbContext()
        {
        }
    }
}
