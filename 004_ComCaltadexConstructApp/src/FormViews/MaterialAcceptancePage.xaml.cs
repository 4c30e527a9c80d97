using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The material acceptance (物资验收) of users who see no statistics, and of the statistics' button: its title bar, whose button goes back.
    /// </summary>
    public partial class MaterialAcceptancePage : BaseContentPage
    {
        public MaterialAcceptancePage()
        {
            InitializeComponent();
        }

        private void BackClicked(object sender, System.EventArgs e)
        {
            Pop();
        }

        private void ArrivalCheckClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<MaterialProjectListPage>(typeof(MaterialProjectListPage)));
        }

        private void AcceptanceProjectClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<MaterialAcceptanceProjectListPage>(typeof(MaterialAcceptanceProjectListPage)));
        }

        private void QualitySamplingClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<QualitySamplingPage>(typeof(QualitySamplingPage)));
        }

        private void SuppliesAcceptanceClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<SuppliesAcceptanceListPage>(typeof(SuppliesAcceptanceListPage)));
        }

        private void ArrivalAcceptanceClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<ArrivalAcceptanceWorkOrderListPage>(typeof(ArrivalAcceptanceWorkOrderListPage)));
        }

        private void MaterialRectificationClicked(object sender, System.EventArgs e)
        {
            Push(BeanFactory.Instance().GetBean<MaterialRectificationListPage>(typeof(MaterialRectificationListPage)));
        }
    }
}
