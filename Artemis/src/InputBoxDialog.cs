/*
 * Shows a modal single-line text prompt and returns what the user typed, or null when the prompt
 * is not accepted. Present builds and configures the window and reads the text back after
 * ShowDialog. ok_Click accepts the dialog by setting DialogResult. Window_Loaded localizes the
 * buttons, then focuses and selects the prefilled text so typing replaces it.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using Garsalin;
namespace Artemis
{
    #region Using Directives
    using System.Windows.Baml2006;
    using System.Windows.Markup;

    using Artemis;

    using Gorgo.Client.Synchronization;

    using Telerik.Windows.Controls;
    #endregion //Using Directives
    public partial class InputBoxDialog : Window, ILocalized
    {
        #region Constructors
        public InputBoxDialog()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.InstallZoom().VistaGlass();
            RefreshLocale();
            text.Focus();
            text.SelectAll();
        }

        #endregion //Constructors

        #region Instance Properties
        #endregion //Instance Properties

        #region Static Methods
        #endregion //Static Methods
        #region Instance Methods

        public void RefreshLocale()
        {
            FlowDirection = App.LocalizedFlowDirection;
            ok.Content = Strings.Button_OK;
            cancel.Content = Strings.Button_Cancel;
        }

        /// <summary>
        /// Without an owner the prompt shows in the taskbar, centers on the screen and wraps the
        /// title in the no-owner caption format; with an owner it centers on that owner. iconImage
        /// is a type, created with its parameterless constructor and placed in the icon area; null
        /// leaves that area empty.
        /// </summary>
        public static string Present(Window owner, string title, string instructions, Type iconImage, string defaultText = "")
        {
            string result = null;
            WPF.Join(() =>
            {
                var wnd = new InputBoxDialog
                {
                    Owner = owner,
                    ShowInTaskbar = owner == null,
                    Title = owner == null ? string.Format(Strings.Dialog_NoOwner_Caption, title) : title,
                    WindowStartupLocation = owner == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner
                };
                wnd.instructions.Text = instructions;
                if(iconImage != null)
                {
                    wnd.icon.Content = Activator.CreateInstance(iconImage);
                }
                wnd.text.Text = defaultText;
                // ShowDialog returns a nullable bool, and null or false (cancel, close box) leave
                // result null, so a caller can tell a cancel from an accepted empty string.
                if(wnd.ShowDialog() ?? false)
                {
                    result = wnd.text.Text;
                }
            });
            return result;
        }

        private void ok_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a modal window closes it and makes ShowDialog return true.
            DialogResult = true;
        }

        #endregion //Instance Methods
    }
}
