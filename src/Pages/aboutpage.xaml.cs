/*
 * BasePage<VM> ties each page to a typed view model. The view model is stored in the inherited
 * ViewModelObject and exposed through the ViewModel cast. A view model passed in is used as is.
 * Otherwise the designer gets a new VM, and at run time the page asks Dna.Framework.Service<VM>()
 * and creates a new VM if that returns null.
 */
using FlyUI.Demo.ViewModel;
using FlyUI.Demo.ViewModel.Base;
using System.ComponentModel;
using System.Windows;

namespace FlyUI.Demo.Pages
{
    /// <summary>
    /// AboutPage.xaml 的交互逻辑
    /// </summary>
    public partial class AboutPage : BasePage<AboutViewModel>
    {
        public AboutPage() : base() {
            InitializeComponent();
        }

        public AboutPage(AboutViewModel specificViewModel) : base(specificViewModel) {
            InitializeComponent();
        }
    }

    /// <summary>
    /// 每个Page有对应的一个ViewModel
    /// </summary>
    /// <typeparam name="VM">对应的ViewModel</typeparam>
    public class BasePage<VM> : BasePage where VM : BaseViewModel, new()
    {
        public VM ViewModel
        {
            get { return (VM)ViewModelObject; }
            set
            {
                ViewModelObject = value;
            }
        }

        public BasePage()
        {
            if (DesignerProperties.GetIsInDesignMode(this)) // in visual studio the designer
                this.ViewModel = new VM();
            else // in the real application
                this.ViewModel = Dna.Framework.Service<VM>() ?? new VM();
        }

        /// <summary>
        /// AboutPage's base() call binds to the parameterless constructor above, because C# prefers
        /// the overload that needs no default argument. This one runs only when an argument is
        /// written out.
        /// </summary>
        public BasePage(VM specificViewModel = null)
        {
            if (specificViewModel != null)
                this.ViewModel = specificViewModel;
            else if (DesignerProperties.GetIsInDesignMode(this)) // in visual studio the designer
                this.ViewModel = new VM();
            else // in the real application
                this.ViewModel = Dna.Framework.Service<VM>() ?? new VM();
        }
    }
}
