/*
 * Displays the driver library's version and date, initializes the controller in the slot chosen
 * from a combo box, and lets the user open diagnostic pages in a frame. The menu pane opens only
 * through a button that is enabled after a successful Init. Each navigation button passes the
 * current slot value to the page it loads, then closes the pane.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

using i8088W_Basic_Info_Csharp.Pages;
using pac8088WNet;

namespace i8088W_Basic_Info_Csharp
{
    public sealed partial class MainPage : Page
    {
        /// <summary>
        /// Slot number shared with every page opened in the frame. It is 0 until a selection is
        /// made and -1 after a failed Init.
        /// </summary>
        short slot = 0;

        public MainPage()
        {
            this.InitializeComponent();
            // Formats as four uppercase hex digits, so a version value of 0x102 shows as "0102".
            Library_ver_txt.Text = String.Format("{0:X4}", pac8088W.LibVersion());
            Library_date_txt.Text = pac8088W.LibDate();
            // Keeps the menu pane unreachable until a slot initializes.
            Split_btn.IsEnabled = false;
        }

        private void slot_cbx_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Uses the combo box position directly as the slot number.
            slot = (short)slot_cbx.SelectedIndex;
            // A zero return is treated as success. Any other value clears the firmware text and
            // disables the menu.
            if (pac8088W.Init(slot) == 0)
            {
                Firmware_ver_txt.Text = String.Format("{0:X4}", pac8088W.FirmwareVersion(slot));
                Split_btn.IsEnabled = true;
                Status_txt.Text = "Init OK!!";
            }
            else
            {
                Firmware_ver_txt.Text = "";
                Split_btn.IsEnabled = false;
                Status_txt.Text = "Init Failed!!";
                slot = -1;
            }
        }

        private void Split_btn_Click(object sender, RoutedEventArgs e)
        {
            Grid_sv.IsPaneOpen = !Grid_sv.IsPaneOpen;
        }

        private void I8088W_Basic_btn_Click(object sender, RoutedEventArgs e)
        {
            // Passes the slot as the navigation parameter, so the page works on the slot chosen
            // here.
            grid_fm.Navigate(typeof(I8088W_Basic), slot);
            Grid_sv.IsPaneOpen = false;
        }

        private void I9088_Basic_btn_Click(object sender, RoutedEventArgs e)
        {
            grid_fm.Navigate(typeof(I9088_Basic), slot);
            Grid_sv.IsPaneOpen = false;
        }

        private void I9088_Power_btn_Click(object sender, RoutedEventArgs e)
        {
            grid_fm.Navigate(typeof(I9088_Power_On), slot);
            Grid_sv.IsPaneOpen = false;
        }

        private void I9088_Safe_btn_Click(object sender, RoutedEventArgs e)
        {
            grid_fm.Navigate(typeof(I9088_Safe), slot);
            Grid_sv.IsPaneOpen = false;
        }

        private void I9088_DI_btn_Click(object sender, RoutedEventArgs e)
        {
            grid_fm.Navigate(typeof(I9088_DI), slot);
            Grid_sv.IsPaneOpen = false;
        }

        private void Exit_btn_Click(object sender, RoutedEventArgs e)
        {
            App.Current.Exit();
        }
    }
}
