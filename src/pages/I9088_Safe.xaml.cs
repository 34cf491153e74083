/*
 * Configures the module watchdog and safe value for the slot passed by navigation, and can keep
 * the watchdog refreshed from a background loop. Set writes the safe value first and then the
 * watchdog settings, both taken from the text boxes and check boxes. Start toggles a loop that
 * refreshes every 100 ms until its cancellation token fires, which both Stop and leaving the page
 * do.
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
using System.Threading;
using System.Threading.Tasks;

namespace i8088W_Basic_Info_Csharp.Pages
{

    public sealed partial class I9088_Safe : Page
    {
        short slot = 0;
        /// <summary>
        /// Shared by Start_btn_Click and OnNavigatedFrom; it stays null until refresh is first
        /// started.
        /// </summary>
        CancellationTokenSource refresh_cts;
        public I9088_Safe()
        {
            this.InitializeComponent();
        }
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            slot = (short)e.Parameter;
        }
        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            base.OnNavigatedFrom(e);
            refresh_cts?.Cancel();
        }
        private void Set_btn_Click(object sender, RoutedEventArgs e)
        {
            short en = 0;
            int over = 0;
            ushort safe = 0;
            ushort wdt = 0;
            try
            {
                // The safe value is read as hex, so "FF" gives 255; bad text or anything over FFFF
                // throws, is caught below, and nothing is written to the module.
                safe = Convert.ToUInt16(Safe_value_txt.Text, 16);
                wdt = ushort.Parse(WDT_txt.Text);
            }
            catch (Exception)
            {
                new Windows.UI.Popups.MessageDialog("Wrong Safe Value or WDT").ShowAsync();
                return;
            }
            pac8088W.WriteSafeValue(slot, safe);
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
            pac8088W.SetModuleWDTConfig(slot, en, wdt, over);
        }

        private void Start_btn_Click(object sender, RoutedEventArgs e)
        {
            // The button caption holds the on/off state of the refresh loop.
            if (Start_btn.Content.ToString() == "Start Refresh WDT")
            {
                Start_btn.Content = "Stop Refresh WDT";
                refresh_cts = new CancellationTokenSource();
                RefreshWDT(refresh_cts.Token);
            }
            else if (Start_btn.Content.ToString() == "Stop Refresh WDT")
            {
                Start_btn.Content = "Start Refresh WDT";
                refresh_cts.Cancel();
            }
        }
        async void RefreshWDT(CancellationToken token)
        {
            // The token is checked only between passes, so after a cancel the current 100 ms delay
            // still runs out before the loop ends.
            while (!token.IsCancellationRequested)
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
