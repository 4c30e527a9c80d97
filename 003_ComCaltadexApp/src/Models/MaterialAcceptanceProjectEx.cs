namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A delivered material as the acceptance list shows it: whether another user holds it
    /// (IsAcquired, by Acquired of AcquiredUnit), its state as the server names it, why it was
    /// returned or refused, and its row's check box.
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

        public bool IsAcquired { get; set; }

        public string Acquired { get; set; }

        public string AcquiredUnit { get; set; }

        public string StateExValue { get; set; }

        public string ReturnReason { get; set; }

        public bool IsChecked { get; set; }
    }
}
