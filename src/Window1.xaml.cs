using System.IO;
using System.Windows;

namespace ResourceMgrSA
{
    /// <summary>Interaction logic for Window1.xaml</summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            // Title comes from the resources of the culture that App.SetCulture applied
            Title = Properties.Resources.msgboxTitleResourceManager;
            // Show the file given on the command line; a missing file leaves the window empty
            if (File.Exists(App.StartupFileName))
            {
                Title += " - " + Path.GetFileName(App.StartupFileName);
                fileText.Text = File.ReadAllText(App.StartupFileName);
            }
        }
    }
}
