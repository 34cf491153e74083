/*
 * Runs a page that sets up and drives eight PWM channels and shows eight digital inputs for the
 * slot given at navigation, all through static pac8088W calls. The constructor gathers each
 * channel's controls into parallel eight-element arrays, so an array index is the channel number.
 * Each click handler finds its channel by matching the sender's Name against one of these arrays,
 * then passes the stored slot and that channel to the library. The Start and SYNC buttons keep
 * their running state only in their own Content text.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using pac8088WNet;

namespace i8088W_Basic_Info_Csharp.Pages
{
    public sealed partial class I8088W_Basic : Page
    {

        /// <summary>
        /// Parallel per-channel arrays: index 0 to 7 is the channel, filled in the constructor in
        /// control-name order.
        /// </summary>
        TextBox[] FREQ_txt;
        TextBox[] Duty_txt;
        ComboBox[] Mode_cbx;
        TextBox[] Burst_txt;
        ComboBox[] Trigger_cbx;
        CheckBox[] SYNC_ckb;
        Button[] Set_btn;
        Button[] Start_btn;
        TextBox[] PWM_txt;
        TextBox[] DI_txt;
        Button[] State_btn;
        /// <summary>
        /// Set in OnNavigatedTo and passed as the first argument of every pac8088W call; stays 0
        /// until navigation sets it.
        /// </summary>
        short slot = 0;



        public I8088W_Basic()
        {

            short ii = 0;

            // Must run before the arrays are built, because the named controls are null until the
            // XAML is loaded.
            this.InitializeComponent();

            FREQ_txt = new TextBox[8] { F0_txt, F1_txt, F2_txt, F3_txt, F4_txt, F5_txt, F6_txt, F7_txt };
            Duty_txt = new TextBox[8] { D0_txt, D1_txt, D2_txt, D3_txt, D4_txt, D5_txt, D6_txt, D7_txt };
            Mode_cbx = new ComboBox[8] { M0_cbx, M1_cbx, M2_cbx, M3_cbx, M4_cbx, M5_cbx, M6_cbx, M7_cbx };
            Burst_txt = new TextBox[8] { B0_txt, B1_txt, B2_txt, B3_txt, B4_txt, B5_txt, B6_txt, B7_txt };
            Trigger_cbx = new ComboBox[8] { T0_cbx, T1_cbx, T2_cbx, T3_cbx, T4_cbx, T5_cbx, T6_cbx, T7_cbx };
            SYNC_ckb = new CheckBox[8] { S0_ckx, S1_ckx, S2_ckx, S3_ckx, S4_ckx, S5_ckx, S6_ckx, S7_ckx };
            Set_btn = new Button[8] { S0_btn, S1_btn, S2_btn, S3_btn, S4_btn, S5_btn, S6_btn, S7_btn };
            Start_btn = new Button[8] { ST0_btn, ST1_btn, ST2_btn, ST3_btn, ST4_btn, ST5_btn, ST6_btn, ST7_btn };
            PWM_txt = new TextBox[8] { O0_txt, O1_txt, O2_txt, O3_txt, O4_txt, O5_txt, O6_txt, O7_txt };
            DI_txt = new TextBox[8] { DI0_txt, DI1_txt, DI2_txt, DI3_txt, DI4_txt, DI5_txt, DI6_txt, DI7_txt };
            State_btn = new Button[8] { DI0_btn, DI1_btn, DI2_btn, DI3_btn, DI4_btn, DI5_btn, DI6_btn, DI7_btn };
            for (ii = 0; ii < 8; ii++)
            {
                // Starts every channel on mode index 1; Set_btn_Click later sends the selected
                // index to SetPWMCountMode as the mode byte.
                Mode_cbx[ii].SelectedIndex = 1;
            }


        }


        protected override void OnNavigatedTo(Windows.UI.Xaml.Navigation.NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // This is an unboxing cast, so the navigation parameter must be a boxed short; a boxed
            // int throws InvalidCastException.
            slot = (short)e.Parameter;

        }


        private void SYNC_ckx_Click(object sender, RoutedEventArgs e)
        {
          



            short ii = 0;
            short n = 0;

            CheckBox ckx = sender as CheckBox;


            // If no checkbox name matches, n stays 0, so channel 0 would be changed.
            for (ii = 0; ii < 8;ii++)
            {
               if(ckx.Name== SYNC_ckb[ii].Name)
                {
                    n = ii;
                    break;
                }
            }

            // A ticked box sends 1 and a cleared box sends 0 for this channel.
            if(ckx.IsChecked.Value)
            {
                pac8088W.SetSyncChannel(slot, n, 1);
            }
            else
            {
                pac8088W.SetSyncChannel(slot, n, 0);

            }



        }

        private void Set_btn_Click(object sender, RoutedEventArgs e)
        {
           

            short ii = 0;
            short ch = 0;
            uint hz;
            ushort duty, burst;

            Button btn = sender as Button;


            for (ii = 0; ii < 8; ii++)
            {
                if (btn.Name == Set_btn[ii].Name)
                {
                    ch = ii;
                    break;
                }
            }

            // All three fields must parse, and the check stops at the first failure. For example,
            // a burst of "70000" or "-5" does not fit a ushort. The method then returns before any
            // library call, so no setting is applied for this channel. ShowAsync is not awaited.
            if (!ushort.TryParse(Burst_txt[ch].Text, out burst) || !uint.TryParse(FREQ_txt[ch].Text, out hz) || !ushort.TryParse(Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(string.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }

            // Sends mode, burst count, frequency with duty, and trigger in that order, all for the
            // same channel.
            pac8088W.SetPWMCountMode(slot, ch, (byte)Mode_cbx[ch].SelectedIndex);

            pac8088W.SetBurstCount(slot, ch, burst);

            pac8088W.SetPWMDuty(slot, ch, hz, duty);

            pac8088W.SetHardwareTrigChannel(slot, ch, Trigger_cbx[ch].SelectedIndex);
        }

        private void Start_btn_Click(object sender, RoutedEventArgs e)
        {
            short ii = 0;
            short ch = 0;

            Button btn = sender as Button;


            for (ii = 0; ii < 8; ii++)
            {
                if (btn.Name == Start_btn[ii].Name)
                {
                    ch = ii;
                    break;
                }
            }

            // The label is the only run state. "Start" starts the channel and relabels the button
            // "Stop"; any other label stops it and resets the label.
            if (btn.Content.ToString() == "Start")
            {
                

                pac8088W.PWM_Start(slot, ch);

                btn.Content = "Stop";
            }
            else
            {

                pac8088W.PWM_Stop(slot, ch);

                btn.Content = "Start";
            }




        }

        private void SYNC_btn_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;


            // Works the same way as the per-channel Start button, but acts on the whole slot.
            if (btn.Content.ToString() == "SYNC Start")
            {
                

                pac8088W.Sync_Start(slot);

                btn.Content = "SYNC Stop";
            }
            else
            {

                pac8088W.Sync_Stop(slot);

                btn.Content = "SYNC Start";
            }

        }

        private void Read_btn_Click(object sender, RoutedEventArgs e)
        {

            short ii = 0;
            short ch = 0;

            Button btn = sender as Button;


            int nums = 0;
            int[] port_state = new int[8];
            int nums1 = 0;
            int[] port_dat = new int[8];

            for (ii = 0; ii < 8; ii++)
            {
                if (btn.Name == State_btn[ii].Name)
                {
                    ch = ii;
                    break;
                }
            }

            // Fills port_state with one entry per channel. Only the value 1 shows ON; any other
            // value shows OFF. The count returned in nums is not used.
            pac8088W.GetPWMActiveState(slot, ref nums, port_state);
              if(port_state[ch]==1)
            {
                PWM_txt[ch].Text = "ON";
            }
            else
            {
                PWM_txt[ch].Text = "OFF";

            }


            // Reads the digital inputs the same way and shows only this channel's entry.
            pac8088W.GetDI(slot, ref nums1, port_dat);
            if (port_dat[ch] == 1)
            {
                DI_txt[ch].Text = "ON";
            }
            else
            {
                DI_txt[ch].Text = "OFF";

            }


        }
    }
}
