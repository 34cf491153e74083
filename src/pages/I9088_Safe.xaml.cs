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
using System.Threading.Tasks;

namespace i8088W_Basic_Info_Csharp.Pages
{

    public sealed partial class I9088_Safe : Page
    {
        short slot = 0;
        public I9088_Safe()
        {
            this.InitializeComponent();
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            slot = (short)e.Parameter;
        }
        private void Set_btn_Click(object sender, RoutedEventArgs e)
        {
            short en = 0;
            int over = 0;
            pac8088W.WriteSafeValue(slot, Convert.ToUInt16(Safe_value_txt.Text, 16));
            if (Safe_en_ckb.IsChecked == true)
            {
                en = 1;
            }
            else
            {
                en = 0;
            }
            if (Safe_over_ckb.IsChecked == true)
            {
                over = 1;
            }
            else
            {
                over = 0;
            }
            pac8088W.SetModuleWDTConfig(slot, en, ushort.Parse(WDT_txt.Text), over);
        }

        private void Start_btn_Click(object sender, RoutedEventArgs e)
        {
            if (Start_btn.Content.ToString() == "Start Refresh WDT")
            {
                Start_btn.Content = "Stop Refresh WDT";
                RefreshWDT();
            }
            else if (Start_btn.Content.ToString() == "Stop Refresh WDT")
            {
                Start_btn.Content = "Start Refresh WDT";

            }
        }
        async void RefreshWDT()
        {
            while (Start_btn.Content.ToString() == "Stop Refresh WDT")
            {
                pac8088W.RefreshModuleWDT(slot);

                await Task.Delay(100);
            }
        }

        private void Reset_btn_Click(object sender, RoutedEventArgs e)
        {
            pac8088W.ResetModuleWDT(slot);
        }
    }
}
