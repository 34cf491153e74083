/*
 * Page that reads a hexadecimal power-on value and a mode checkbox, then sends the mode and then
 * the value to the pac8088W module in the slot it was navigated to.
 */
using System;

using pac8088WNet;

using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace i8088W_Basic_Info_Csharp.Pages
{

    public sealed partial class I9088_Power_On : Page
    {
        short slot = 0;
        public I9088_Power_On()
        {
            this.InitializeComponent();
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // The navigation parameter must be a boxed short, because unboxing any other type
            // throws.
            slot = (short)e.Parameter;
        }
        private void Set_btn_Click(object sender, RoutedEventArgs e)
        {
            short mode = 0;
            uint value = 0;
            try
            {
                // Base 16, so "3C" gives 60. Empty or non-hex text throws, the dialog is shown and
                // nothing is sent.
                value = Convert.ToUInt32(Power_on_value_txt.Text, 16);
            }
            catch (Exception)
            {
                new Windows.UI.Popups.MessageDialog("Wrong Power On Value").ShowAsync();
                return;
            }
            // IsChecked is a nullable bool, so an indeterminate box also gives mode 0.
            if (Power_on_mode_ckb.IsChecked == true)
            {
                mode = 1;
            }
            else
            {
                mode = 0;
            }
            pac8088W.SetPowerOnMode(slot, mode);
            pac8088W.WritePowerOnValue(slot, value);
        }
    }
}
