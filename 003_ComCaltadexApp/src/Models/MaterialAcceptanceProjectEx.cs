namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A delivered material as the acceptance list shows it.
    /// </summary>
    public class MaterialAcceptanceProjectEx : MaterialAcceptanceProject
    {
        public MaterialAcceptanceProjectEx()
        {
        }

        public MaterialAcceptanceProjectEx(MaterialAcceptanceProject project)
        {
            foreach (var property in typeof(MaterialAcceptanceProject).GetProperties())
            {
                property.SetValue(this, property.GetValue(project));
            }
        }
    }
}
