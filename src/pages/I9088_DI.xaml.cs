/*
 * Shows the eight digital inputs of the module in the slot passed by navigation and sets its
 * low-pass filter; both buttons use the slot stored by OnNavigatedTo, so that navigation must come
 * before either click.
 */
using System;

using pac8088WNet;

using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Windows.ApplicationModel.Contacts.DataProvider;

namespace i8088W_Basic_Info_Csharp.Pages
{

    public sealed partial class I9088_DI : Page
    {
        short slot = 0;
        TextBox[] DI_txt;
        public I9088_DI()
        {
            this.InitializeComponent();
            // Index i of this array is input channel i, so Read_DI_btn_Click can write DI[i]
            // straight into DI_txt[i].
            this.DI_txt = new TextBox[8] { DI0_txt, DI1_txt, DI2_txt, DI3_txt, DI4_txt, DI5_txt, DI6_txt, DI7_txt };
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // The navigation parameter must be a boxed short; any other type makes this cast
            // throw.
            slot = (short)e.Parameter;
        }
        private void Set_btn_Click(object sender, RoutedEventArgs e)
        {
            int LPF = 0;
            if (!Int32.TryParse(LPF_txt.Text, out LPF))
            {
                new Windows.UI.Popups.MessageDialog("Wrong Low Pass Filter").ShowAsync();
                return;
            }
            pac8088W.SetLowPassFilter(slot, LPF);
        }

        private void Read_DI_btn_Click(object sender, RoutedEventArgs e)
        {
            int i = 0;
            int LPF = 0;
            int[] DI = new int[8];
            pac8088W.GetDI(slot, ref LPF, DI);
            for (i = 0; i < 8; i++)
            {
                // Only a value of exactly 1 reads as ON; 0 or any other value shows OFF.
                if (DI[i] == 1)
                {
                    DI_txt[i].Text = "ON";
                }
                else
                {
                    DI_txt[i].Text = "OFF";
                }
            }
        }
    }
}
