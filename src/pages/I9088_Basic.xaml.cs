/*
 * Drives a sixteen-channel PWM card in one slot through static calls on pac8088WNet.pac8088W, with
 * one row of controls per channel. The constructor gathers the per-row XAML controls into
 * 16-element arrays indexed by channel number. The slot number arrives as the navigation parameter
 * and is stored in a field that every handler passes as its first argument. Each row's Set button
 * parses frequency, duty and burst count and, only when all three parse, sends the count mode,
 * burst count and frequency with duty. Start and SYNC buttons toggle by reading their own label
 * text, check boxes send a per-channel sync flag, and state buttons read back all channels' active
 * flags and show ON or OFF for one row.
 */
namespace i8088W_Basic_Info_Csharp.Pages
{
    using Windows.UI.Xaml;
    using Windows.UI.Xaml.Controls;
    using Windows.UI.Xaml.Controls.Primitives;
    using Windows.UI.Xaml.Data;
    using Windows.UI.Xaml.Input;
    using Windows.UI.Xaml.Markup;
    using Windows.UI.Xaml.Media;
    using Windows.UI.Xaml.Media.Animation;
    using System;
    
    
    public sealed partial class I9088_Basic : Page
    {
        /// <summary>
        /// Frequency boxes, one per channel, where the index equals the channel number. The Set
        /// handlers parse these as UInt32, so only unsigned whole numbers from 0 to 4294967295 are
        /// accepted.
        /// </summary>
        private TextBox[] FREQ_txt;
        
        /// <summary>
        /// Duty boxes, parsed by the Set handlers as UInt16 (0 to 65535). No further range check is
        /// made before the value is passed to SetPWMDuty.
        /// </summary>
        private TextBox[] Duty_txt;
        
        /// <summary>
        /// Count-mode combo boxes. The Set handlers send the selected index itself, cast to a byte,
        /// so the order of the items in the XAML defines which mode number each choice sends.
        /// </summary>
        private ComboBox[] Mode_cbx;
        
        /// <summary>
        /// Burst count boxes, parsed as UInt16. For example, an entry of 70000 is out of range,
        /// fails parsing and blocks the whole Set for that row.
        /// </summary>
        private TextBox[] Burst_txt;
        
        /// <summary>
        /// Sync check boxes by channel. The click handlers act on the sender and a hard-coded
        /// channel number, not on this array.
        /// </summary>
        private CheckBox[] SYNC_ckb;
        
        /// <summary>
        /// Set buttons by channel, filled in the constructor in the same row order as the other
        /// arrays.
        /// </summary>
        private Button[] Set_btn;
        
        /// <summary>
        /// Start/Stop buttons by channel. Their label text is the only record of each channel's run
        /// state that this page keeps.
        /// </summary>
        private Button[] Start_btn;
        
        /// <summary>
        /// Output boxes where the state handlers write ON or OFF for the matching channel.
        /// </summary>
        private TextBox[] PWM_txt;
        
        /// <summary>
        /// State read-back buttons by channel, kept in the same row order as the output boxes.
        /// </summary>
        private Button[] State_btn;
        
        /// <summary>
        /// Card slot sent to every device call. It stays 0 until OnNavigatedTo stores the
        /// navigation parameter, so handlers used before navigation address slot 0.
        /// </summary>
        private short slot = 0;

        /// <summary>
        /// Builds arrays where position i always belongs to the row for channel i. The order inside
        /// each initializer must match the XAML row numbering, or a handler would read one
        /// channel's text and configure another.
        /// </summary>
        public I9088_Basic()
        {
            // Must run first: the generated method assigns the named control fields such as
            // F0_txt, so building the arrays before it would store nulls.
            this.InitializeComponent();
            this.FREQ_txt = new TextBox[16]{F0_txt,F1_txt,F2_txt,F3_txt,F4_txt,F5_txt,F6_txt,F7_txt,F8_txt,F9_txt,F10_txt,F11_txt,F12_txt,F13_txt,F14_txt,F15_txt};
            this.Duty_txt = new TextBox[16]{D0_txt,D1_txt,D2_txt,D3_txt,D4_txt,D5_txt,D6_txt,D7_txt,D8_txt,D9_txt,D10_txt,D11_txt,D12_txt,D13_txt,D14_txt,D15_txt};
            this.Mode_cbx = new ComboBox[16]{M0_cbx,M1_cbx,M2_cbx,M3_cbx,M4_cbx,M5_cbx,M6_cbx,M7_cbx,M8_cbx,M9_cbx,M10_cbx,M11_cbx,M12_cbx,M13_cbx,M14_cbx,M15_cbx};
            this.Burst_txt = new TextBox[16]{B0_txt,B1_txt,B2_txt,B3_txt,B4_txt,B5_txt,B6_txt,B7_txt,B8_txt,B9_txt,B10_txt,B11_txt,B12_txt,B13_txt,B14_txt,B15_txt};
            this.SYNC_ckb = new CheckBox[16]{S0_ckx,S1_ckx,S2_ckx,S3_ckx,S4_ckx,S5_ckx,S6_ckx,S7_ckx,S8_ckx,S9_ckx,S10_ckx,S11_ckx,S12_ckx,S13_ckx,S14_ckx,S15_ckx};
            this.Set_btn = new Button[16]{S0_btn,S1_btn,S2_btn,S3_btn,S4_btn,S5_btn,S6_btn,S7_btn,S8_btn,S9_btn,S10_btn,S11_btn,S12_btn,S13_btn,S14_btn,S15_btn};
            this.Start_btn = new Button[16]{ST0_btn,ST1_btn,ST2_btn,ST3_btn,ST4_btn,ST5_btn,ST6_btn,ST7_btn,ST8_btn,ST9_btn,ST10_btn,ST11_btn,ST12_btn,ST13_btn,ST14_btn,ST15_btn};
            this.PWM_txt = new TextBox[16]{O0_txt,O1_txt,O2_txt,O3_txt,O4_txt,O5_txt,O6_txt,O7_txt,O8_txt,O9_txt,O10_txt,O11_txt,O12_txt,O13_txt,O14_txt,O15_txt};
            this.State_btn = new Button[16]{DI0_btn,DI1_btn,DI2_btn,DI3_btn,DI4_btn,DI5_btn,DI6_btn,DI7_btn,DI8_btn,DI9_btn,DI10_btn,DI11_btn,DI12_btn,DI13_btn,DI14_btn,DI15_btn};
            // Selects item 1 in every mode box, so an untouched row sends mode 1 when its Set
            // button is pressed. Each combo box therefore needs at least two items, or assigning
            // index 1 fails.
            for(Int16 i=0;i<16;i++)
            {
                this.Mode_cbx[i].SelectedIndex = 1;
            }
        }
        /// <summary>
        /// Takes the slot number handed over by the page that navigated here; every later device
        /// call on this page uses it.
        /// </summary>
        protected override void OnNavigatedTo(Windows.UI.Xaml.Navigation.NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // The unboxing cast needs the parameter to be exactly a boxed Int16. A boxed int or a
            // null parameter throws here instead of converting.
            slot = (Int16)e.Parameter;
        }
        /// <summary>
        /// Starts or stops sync output for the whole slot. The button's own label serves as the
        /// on/off state.
        /// </summary>
        private void SYNC_btn_Click(object sender, RoutedEventArgs e)
        {
            Button Sx = sender as Button;
            // Only the exact text "SYNC Start" takes the start branch. Any other label text,
            // including a changed spelling or case, runs the stop branch.
            if (Sx.Content.ToString() == "SYNC Start")
            {
                // The label changes only after the device call returns. If Sync_Start throws, the
                // button still offers start.
                pac8088WNet.pac8088W.Sync_Start(slot);
                Sx.Content = "SYNC Stop";
            }
            else
            {
                // After a stop, the label goes back to "SYNC Start", so the next click starts sync
                // again.
                pac8088WNet.pac8088W.Sync_Stop(slot);
                Sx.Content = "SYNC Start";
            }
        }

        /// <summary>
        /// Sends sync flag 1 for channel 0 when the box becomes checked, and 0 when it is cleared.
        /// The slot comes from the shared field.
        /// </summary>
        private void S0_ckx_Click(object sender, RoutedEventArgs e)
        {
            // The channel number is fixed in each handler. Wiring a different row's check box to
            // this handler would still send channel 0.
            Int16 ch = 0;
            CheckBox Sx_ckx = sender as CheckBox;
            // IsChecked is a nullable bool, and .Value throws when it is null. The box must
            // therefore stay two-state rather than three-state.
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Same flow as the channel 0 handler, with the flag sent for channel 1.
        /// </summary>
        private void S1_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 1;
            CheckBox Sx_ckx = sender as CheckBox;
            // A checked box sends 1 and an unchecked box sends 0. No other value is ever passed as
            // the third argument.
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 2 version of the sync flag toggle. It reads the sender's new checked state after
        /// the click has changed it.
        /// </summary>
        private void S2_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 2;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 3 sync flag. The value sent mirrors the box, so the device setting follows the
        /// box only while no other code changes it.
        /// </summary>
        private void S3_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 3;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 4 sync flag, sent immediately on each click with no separate confirm step.
        /// </summary>
        private void S4_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 4;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 5 sync flag. The hard-coded 5 below, not the control name, picks the channel
        /// sent.
        /// </summary>
        private void S5_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 5;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 6 sync flag; clearing the box sends 0 for this channel in the current slot.
        /// </summary>
        private void S6_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 6;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 7 sync flag, following the same checked-equals-1 rule.
        /// </summary>
        private void S7_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 7;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 8 sync flag. Like the others, it relies on sender being a CheckBox, since the
        /// as-cast yields null otherwise.
        /// </summary>
        private void S8_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 8;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 9 sync flag toggle.
        /// </summary>
        private void S9_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 9;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 10 sync flag. Channel numbers run 0 to 15, matching the 16-element control
        /// arrays.
        /// </summary>
        private void S10_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 10;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 11 sync flag toggle.
        /// </summary>
        private void S11_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 11;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 12 sync flag, sent to the slot stored at navigation.
        /// </summary>
        private void S12_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 12;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 13 sync flag toggle.
        /// </summary>
        private void S13_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 13;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 14 sync flag toggle.
        /// </summary>
        private void S14_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 14;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Channel 15 sync flag, the highest channel handled on this page.
        /// </summary>
        private void S15_ckx_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 15;
            CheckBox Sx_ckx = sender as CheckBox;
            if (Sx_ckx.IsChecked.Value == true)
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 1);
            }
            else
            {
                pac8088WNet.pac8088W.SetSyncChannel(slot, ch, 0);
            }
        }

        /// <summary>
        /// Validates row 0's three text fields and, if all parse, writes count mode, burst count
        /// and frequency with duty to channel 0 of the slot.
        /// </summary>
        private void S0_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 0;
            UInt32 hz;
            UInt16 duty, burst;
            // The || chain stops at the first failure, checking burst, then frequency, then duty.
            // Empty text, negative numbers, decimals such as 12.5 and values past the type's range
            // all fail and lead to the dialog.
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                // ShowAsync is not awaited, so the handler returns at once while the dialog is
                // shown. Nothing is sent for this channel.
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            // Worked example: with the default mode index 1, frequency 1000, duty 50 and burst 0,
            // the calls send (slot, 0, 1), then (slot, 0, 0), then (slot, 0, 1000, 50).
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            // Frequency and duty go in one call. A row whose duty fails to parse sends neither,
            // because the parse check above returns first.
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 1 Set. The same parse-then-send order applies, indexing every array with 1.
        /// </summary>
        private void S1_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 1;
            UInt32 hz;
            UInt16 duty, burst;
            // As in the other rows, a failure in any single field blocks all three device calls
            // for this channel.
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            // The three writes run only after every field has parsed, so a bad entry never leaves
            // this channel half-updated by a parse failure.
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 2 Set: parses burst, frequency and duty from row 2 and sends them with row 2's
        /// mode index.
        /// </summary>
        private void S2_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 2;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                // The channel number in the message is formatted from ch. For example, a failure
                // here shows "CH2".
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 3 Set, following the same validation and call order.
        /// </summary>
        private void S3_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 3;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 4 Set. Mode, burst and frequency with duty are sent in this order for channel 4.
        /// </summary>
        private void S4_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 4;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 5 Set. The frequency is parsed as UInt32, so an entry such as 5000000000 is out
        /// of range and rejected.
        /// </summary>
        private void S5_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 5;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 6 Set, with row 6 text boxes as its only input.
        /// </summary>
        private void S6_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 6;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 7 Set. A blank duty box fails parsing and stops the update.
        /// </summary>
        private void S7_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 7;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 8 Set, sending to the slot stored at navigation.
        /// </summary>
        private void S8_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 8;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 9 Set, following the same validation and call order.
        /// </summary>
        private void S9_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 9;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 10 Set. Each field is reparsed from text on every click; no parsed values are
        /// cached between clicks.
        /// </summary>
        private void S10_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 10;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 11 Set, following the same validation and call order.
        /// </summary>
        private void S11_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 11;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 12 Set, following the same validation and call order.
        /// </summary>
        private void S12_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 12;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 13 Set, following the same validation and call order.
        /// </summary>
        private void S13_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 13;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 14 Set, following the same validation and call order.
        /// </summary>
        private void S14_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 14;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Channel 15 Set. The index 15 is the last valid position in the 16-element arrays.
        /// </summary>
        private void S15_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 15;
            UInt32 hz;
            UInt16 duty, burst;
            if (!UInt16.TryParse(this.Burst_txt[ch].Text, out burst) || !UInt32.TryParse(this.FREQ_txt[ch].Text, out hz) || !UInt16.TryParse(this.Duty_txt[ch].Text, out duty))
            {
                new Windows.UI.Popups.MessageDialog(String.Format("Wrong Frequency, Duty or Burst Count at CH{0}", ch)).ShowAsync();
                return;
            }
            pac8088WNet.pac8088W.SetPWMCountMode(slot, ch, (Byte)this.Mode_cbx[ch].SelectedIndex);
            pac8088WNet.pac8088W.SetBurstCount(slot, ch, burst);
            pac8088WNet.pac8088W.SetPWMDuty(slot, ch, hz, duty);
        }

        /// <summary>
        /// Starts or stops PWM output on channel 0. The button label is the only record of which
        /// action comes next.
        /// </summary>
        private void ST0_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 0;
            Button Sx = sender as Button;
            // Only the exact text "Start" starts the output. Any other label stops it and resets
            // the label to "Start".
            if (Sx.Content.ToString() == "Start")
            {
                // This only starts the channel. The frequency, duty and burst values set earlier
                // by the Set button are not resent here.
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                // The label is changed only after the device call returns, so a throwing call
                // leaves the label as it was.
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 1 Start/Stop toggle, driven by the sender's label text.
        /// </summary>
        private void ST1_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 1;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 2 Start/Stop toggle.
        /// </summary>
        private void ST2_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 2;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 3 Start/Stop toggle. A click while the label reads "Stop" sends PWM_Stop for
        /// channel 3.
        /// </summary>
        private void ST3_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 3;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 4 Start/Stop toggle.
        /// </summary>
        private void ST4_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 4;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 5 Start/Stop toggle. The label is not reread from the device, so it reflects
        /// only this button's own clicks.
        /// </summary>
        private void ST5_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 5;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 6 Start/Stop toggle.
        /// </summary>
        private void ST6_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 6;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 7 Start/Stop toggle.
        /// </summary>
        private void ST7_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 7;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 8 Start/Stop toggle.
        /// </summary>
        private void ST8_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 8;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 9 Start/Stop toggle.
        /// </summary>
        private void ST9_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 9;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 10 Start/Stop toggle.
        /// </summary>
        private void ST10_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 10;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 11 Start/Stop toggle.
        /// </summary>
        private void ST11_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 11;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 12 Start/Stop toggle.
        /// </summary>
        private void ST12_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 12;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 13 Start/Stop toggle.
        /// </summary>
        private void ST13_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 13;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 14 Start/Stop toggle.
        /// </summary>
        private void ST14_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 14;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Channel 15 Start/Stop toggle, the last channel on this page.
        /// </summary>
        private void ST15_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 15;
            Button Sx = sender as Button;
            if (Sx.Content.ToString() == "Start")
            {
                pac8088WNet.pac8088W.PWM_Start(slot, ch);
                Sx.Content = "Stop";
            }
            else
            {
                pac8088WNet.pac8088W.PWM_Stop(slot, ch);
                Sx.Content = "Start";
            }
        }

        /// <summary>
        /// Reads the active flags of all channels in the slot into a fresh buffer, then shows ON or
        /// OFF for channel 0 only.
        /// </summary>
        private void DI0_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 0;
            // Data_Count is passed by reference and may be updated by the call. The result shown
            // here is read from State_Data alone.
            Int32 Data_Count = 0;
            // One entry per channel, so the indexes 0 to 15 used by these handlers stay inside the
            // buffer.
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            // Only a value of exactly 1 shows ON. A 0 or any other value shows OFF.
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 1 state read-back. It fetches all sixteen flags but writes only to row 1's box.
        /// </summary>
        private void DI1_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 1;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 2 state read-back. A new buffer is allocated on each click, so no earlier
        /// reading carries over.
        /// </summary>
        private void DI2_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 2;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 3 state read-back.
        /// </summary>
        private void DI3_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 3;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 4 state read-back.
        /// </summary>
        private void DI4_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 4;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 5 state read-back. The shown text changes only when this button is clicked;
        /// nothing refreshes it automatically.
        /// </summary>
        private void DI5_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 5;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 6 state read-back.
        /// </summary>
        private void DI6_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 6;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 7 state read-back.
        /// </summary>
        private void DI7_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 7;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 8 state read-back.
        /// </summary>
        private void DI8_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 8;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 9 state read-back.
        /// </summary>
        private void DI9_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 9;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 10 state read-back.
        /// </summary>
        private void DI10_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 10;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 11 state read-back.
        /// </summary>
        private void DI11_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 11;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 12 state read-back.
        /// </summary>
        private void DI12_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 12;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 13 state read-back.
        /// </summary>
        private void DI13_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 13;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 14 state read-back.
        /// </summary>
        private void DI14_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 14;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }

        /// <summary>
        /// Channel 15 state read-back, which reads the last entry of the 16-entry buffer.
        /// </summary>
        private void DI15_btn_Click(object sender, RoutedEventArgs e)
        {
            Int16 ch = 15;
            Int32 Data_Count = 0;
            Int32[] State_Data = new Int32[16];
            pac8088WNet.pac8088W.GetPWMActiveState(slot, ref Data_Count, State_Data);
            if (State_Data[ch] == 1)
            {
                this.PWM_txt[ch].Text = "ON";

            }
            else
            {
                this.PWM_txt[ch].Text = "OFF";
            }
        }
    }
}
