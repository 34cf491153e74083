/*
 * Provides a Windows Forms panel that configures and runs eight PWM channels on one module through
 * the static pac8088W library, and shows the module's digital inputs. Choosing a slot calls Init
 * and, on success, stores the index in the slot field that every later library call uses. Until a
 * slot is chosen successfully, slot stays 0. Each channel row has a Set button that validates
 * frequency, duty and burst count, then pushes them with the mode, hardware trigger and sync flag.
 * It also has a Start button whose own caption records whether that channel was last started or
 * stopped. A timer polls input and output state and writes ON or OFF into two label columns
 * through arrays that Form1_Load builds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pac8088WNet;

namespace i8088W_Basic_Info_Csharp
{
   /// <summary>
   /// Summary description for Form1.
   /// </summary>
   public class Form1 : System.Windows.Forms.Form
   {

      //----------------------------
      private TextBox[] FREQ_txt;
      /// <summary>
      /// Channel-indexed views of the designer controls, filled in Form1_Load so that element i
      /// always belongs to channel i; the Set and Start handlers and the timer rely on that
      /// alignment when they index with a channel number.
      /// </summary>
      private TextBox[] Duty_txt;
      private ComboBox[] Mode_cmb;
      private TextBox[] BurstCnt_txt;
      private ComboBox[] HWTrigger_cmb;

      /// <summary>
      /// SYNC_ckb is read by the Set handlers, while Status_lab and DI_lab are only written, by
      /// timer1_Tick, with "ON" or "OFF".
      /// </summary>
      private CheckBox[] SYNC_ckb;
      private Label[] Status_lab;
      private Label[] DI_lab;

      private TextBox HW_FW_txt;
      private Label label2;
      private TextBox Libdate_txt;
      private Label label6;
      private TextBox Libver_txt;
      private Label label4;
      private ComboBox Slot_cmb;
      private Label label1;
      private TextBox C7_Duty_txt;
      private TextBox C6_Duty_txt;
      private TextBox C5_Duty_txt;
      private TextBox C4_Duty_txt;
      private TextBox C3_Duty_txt;
      private TextBox C2_Duty_txt;
      private TextBox C1_Duty_txt;
      private TextBox C0_Duty_txt;
      private TextBox C7_FREQ_txt;
      private Label label17;
      private TextBox C6_FREQ_txt;
      private Label label16;
      private TextBox C5_FREQ_txt;
      private Label label15;
      private TextBox C4_FREQ_txt;
      private Label label14;
      private TextBox C3_FREQ_txt;
      private Label label13;
      private TextBox C2_FREQ_txt;
      private Label label12;
      private TextBox C1_FREQ_txt;
      private Label label11;
      private TextBox C0_FREQ_txt;
      private Label label10;
      private Label label7;
      private Label label5;
      private ComboBox C7_Mode_cmb;
      private ComboBox C6_Mode_cmb;
      private ComboBox C5_Mode_cmb;
      private ComboBox C4_Mode_cmb;
      private ComboBox C3_Mode_cmb;
      private ComboBox C2_Mode_cmb;
      private ComboBox C1_Mode_cmb;
      private ComboBox C0_Mode_cmb;
      private Label label3;
      private TextBox C7_BurstCnt_txt;
      private TextBox C6_BurstCnt_txt;
      private TextBox C5_BurstCnt_txt;
      private TextBox C4_BurstCnt_txt;
      private TextBox C3_BurstCnt_txt;
      private TextBox C2_BurstCnt_txt;
      private TextBox C1_BurstCnt_txt;
      private TextBox C0_BurstCnt_txt;
      private Label label19;
      private ComboBox C7_HWTrigger_cmb;
      private ComboBox C6_HWTrigger_cmb;
      private ComboBox C5_HWTrigger_cmb;
      private ComboBox C4_HWTrigger_cmb;
      private ComboBox C3_HWTrigger_cmb;
      private ComboBox C2_HWTrigger_cmb;
      private ComboBox C1_HWTrigger_cmb;
      private ComboBox C0_HWTrigger_cmb;
      private Label label9;
      private Button C7_Set_btn;
      private Button C6_Set_btn;
      private Button C5_Set_btn;
      private Button C4_Set_btn;
      private Button C3_Set_btn;
      private Button C2_Set_btn;
      private Button C1_Set_btn;
      private Button C0_Set_btn;
      private Label C1_Status_lab;
      private Label C7_Status_lab;

      private Label C6_Status_lab;
      private Label C5_Status_lab;
      private Label C4_Status_lab;
      private Label C3_Status_lab;
      private Label C2_Status_lab;
      private Label C0_Status_lab;
      private Label label20;
      private CheckBox C7_SYNC_ckb;
      private CheckBox C6_SYNC_ckb;
      private CheckBox C5_SYNC_ckb;
      private CheckBox C4_SYNC_ckb;
      private CheckBox C3_SYNC_ckb;
      private CheckBox C2_SYNC_ckb;
      private CheckBox C1_SYNC_ckb;
      private Label label27;
      private CheckBox C0_SYNC_ckb;
      private Button C7_Start_btn;
      private Button C6_Start_btn;
      private Button C5_Start_btn;
      private Button C4_Start_btn;
      private Button C3_Start_btn;
      private Button C2_Start_btn;
      private Button C1_Start_btn;
      private Button C0_Start_btn;
      private Button Sync_Start_Stop_btn;
      private Button Exit_btn;
      private System.Windows.Forms.Timer timer1;
      private Label DI1_lab;
      private Label DI7_lab;
      private Label DI6_lab;
      private Label DI5_lab;
      private Label DI4_lab;
      private Label DI3_lab;
      private Label DI2_lab;
      private Label DI0_lab;
      private Label label18;
      //-------------------------------------------------------------------
      private int slot = 0;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// InitializeComponent only creates the controls and wires the events, including Load; the
      /// channel arrays remain null until Form1_Load runs.
      /// </summary>
      public Form1()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      /// <summary>
      /// Builds the per-channel arrays and fills the slot, mode and trigger lists; the list order
      /// fixes the numeric codes that the Set handlers send to the library.
      /// </summary>
      private void Form1_Load(object sender, System.EventArgs e)
      {
         int i;

         //----------------------  
         FREQ_txt = new TextBox[8] { C0_FREQ_txt, C1_FREQ_txt, C2_FREQ_txt, C3_FREQ_txt, C4_FREQ_txt, C5_FREQ_txt, C6_FREQ_txt, C7_FREQ_txt };
         // The order in each initializer must match channel numbers, because C0_Set_btn_Click
         // through C7_Set_btn_Click index these arrays with a hard-coded i.
         Duty_txt = new TextBox[8] { C0_Duty_txt, C1_Duty_txt, C2_Duty_txt, C3_Duty_txt, C4_Duty_txt, C5_Duty_txt, C6_Duty_txt, C7_Duty_txt };
         Mode_cmb = new ComboBox[8] { C0_Mode_cmb, C1_Mode_cmb, C2_Mode_cmb, C3_Mode_cmb, C4_Mode_cmb, C5_Mode_cmb, C6_Mode_cmb, C7_Mode_cmb };
         BurstCnt_txt = new TextBox[8] { C0_BurstCnt_txt, C1_BurstCnt_txt, C2_BurstCnt_txt, C3_BurstCnt_txt, C4_BurstCnt_txt, C5_BurstCnt_txt, C6_BurstCnt_txt, C7_BurstCnt_txt };
         HWTrigger_cmb = new ComboBox[8] { C0_HWTrigger_cmb, C1_HWTrigger_cmb, C2_HWTrigger_cmb, C3_HWTrigger_cmb, C4_HWTrigger_cmb, C5_HWTrigger_cmb, C6_HWTrigger_cmb, C7_HWTrigger_cmb };

         // Status_lab and DI_lab follow the same 0..7 ordering so that bit i reported by the
         // library lands on row i.
         SYNC_ckb = new CheckBox[8] { C0_SYNC_ckb, C1_SYNC_ckb, C2_SYNC_ckb, C3_SYNC_ckb, C4_SYNC_ckb, C5_SYNC_ckb, C6_SYNC_ckb, C7_SYNC_ckb };
         Status_lab = new Label[8] { C0_Status_lab, C1_Status_lab, C2_Status_lab, C3_Status_lab, C4_Status_lab, C5_Status_lab, C6_Status_lab, C7_Status_lab };
         DI_lab = new Label[8] { DI0_lab, DI1_lab, DI2_lab, DI3_lab, DI4_lab, DI5_lab, DI6_lab, DI7_lab };
         //----------------------  

         this.Slot_cmb.Items.Clear();
         // Item index equals slot number, for example "Slot 3" sits at index 3, which is why
         // Slot_cmb_SelectedIndexChanged passes SelectedIndex straight to Init.
         for (i = 0; i < 8; i++)
         {
            this.Slot_cmb.Items.Add(string.Format("Slot {0}", i));
         }
         // Index 0 is burst-count mode and index 1 is continuous mode; the Set handlers send
         // SelectedIndex cast to byte, so reordering these items changes what the module receives.
         for (i = 0; i < 8; i++)
         {
            Mode_cmb[i].Items.Clear();
            Mode_cmb[i].Items.Add("Burst Count");
            Mode_cmb[i].Items.Add("Continuos");
            Mode_cmb[i].SelectedIndex = 0;
         }
         // Trigger codes are positional, with 0 for Disable, 1 for Start and 2 for Stop, and they
         // are passed unchanged to SetHardwareTrigChannel.
         for (i = 0; i < 8; i++)
         {
            HWTrigger_cmb[i].Items.Clear();
            HWTrigger_cmb[i].Items.Add("Disable");
            HWTrigger_cmb[i].Items.Add("Start");
            HWTrigger_cmb[i].Items.Add("Stop");
            HWTrigger_cmb[i].SelectedIndex = 0;
         }
      }

      /// <summary>
      /// A return of 0 from Init is treated as success; on any other value the slot field and the
      /// three info boxes keep their previous contents, and only a message box appears.
      /// </summary>
      private void Slot_cmb_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         if (pac8088W.Init(Slot_cmb.SelectedIndex) == 0)
         {
            // slot is assigned before FirmwareVersion is called, so the firmware shown comes from
            // the newly chosen slot rather than the previous one.
            slot = Slot_cmb.SelectedIndex;
            // "{0:X4}" prints the version as four upper-case hex digits, for example 258 becomes
            // "0102".
            Libver_txt.Text = (string.Format("{0:X4}", pac8088W.LibVersion()));
            Libdate_txt.Text = (pac8088W.LibDate());
            HW_FW_txt.Text = (string.Format("{0:X4}", pac8088W.FirmwareVersion(slot)));
         }
         else
         {
            // Reports the index that was attempted, not the slot still in use.
            MessageBox.Show(string.Format("No I-8088W at slot {0}", Slot_cmb.SelectedIndex));
         }
      }

      /// <summary>
      /// Parses all three fields before touching the module. The || chain stops at the first
      /// failure, so no library call is made when any field is invalid. ushort limits duty and
      /// burst to 0..65535, so "70000" or "-1" is rejected while "150" is accepted.
      /// </summary>
      private void C0_Set_btn_Click(object sender, System.EventArgs e)
      {
         //-------------------
         int i = 0;
         uint hz;
         ushort duty, burst;
         //------------------
         if (!uint.TryParse(FREQ_txt[i].Text, out hz) || !ushort.TryParse(Duty_txt[i].Text, out duty) || !ushort.TryParse(BurstCnt_txt[i].Text, out burst))
         {
            // The message names the channel but not which of the three fields failed to parse.
            MessageBox.Show(string.Format("Wrong FREQ, Duty or Burst Count at CH{0}", i));
            return;
         }
         // Frequency and duty travel together in one call, followed by mode, burst count, trigger
         // and sync, in that order.
         pac8088W.SetPWMDuty(slot, i, hz, duty);
         // SelectedIndex is 0 after Form1_Load, so the cast yields 0 or 1 for the two listed
         // modes.
         pac8088W.SetPWMCountMode(slot, i, (byte)Mode_cmb[i].SelectedIndex);
         pac8088W.SetBurstCount(slot, i, burst);
         pac8088W.SetHardwareTrigChannel(slot, i, HWTrigger_cmb[i].SelectedIndex);
         // The checkbox is mapped to 1 when checked and 0 otherwise, so unchecking and pressing
         // Set removes the channel from the sync group.
         if (SYNC_ckb[i].Checked)
         {
            pac8088W.SetSyncChannel(slot, i, 1);
         }
         else
         {
            pac8088W.SetSyncChannel(slot, i, 0);
         }
      }

      /// <summary>
      /// Identical to C0_Set_btn_Click except that i is 1; any change to the validation or call
      /// order must be repeated in all eight handlers.
      /// </summary>
      private void C1_Set_btn_Click(object sender, System.EventArgs e)
      {
         //------------------
         int i = 1;
         uint hz;
         ushort duty, burst;
         //------------------
         if (!uint.TryParse(FREQ_txt[i].Text, out hz) || !ushort.TryParse(Duty_txt[i].Text, out duty) || !ushort.TryParse(BurstCnt_txt[i].Text, out burst))
         {
            MessageBox.Show(string.Format("Wrong FREQ, Duty or Burst Count at CH{0}", i));
            return;
         }
         pac8088W.SetPWMDuty(slot, i, hz, duty);
         pac8088W.SetPWMCountMode(slot, i, (byte)Mode_cmb[i].SelectedIndex);
         pac8088W.SetBurstCount(slot, i, burst);
         pac8088W.SetHardwareTrigChannel(slot, i, HWTrigger_cmb[i].SelectedIndex);
         if (SYNC_ckb[i].Checked)
         {
            pac8088W.SetSyncChannel(slot, i, 1);
         }
         else
         {
            pac8088W.SetSyncChannel(slot, i, 0);
         }
      }

      /// <summary>
      /// Channel 2 copy of the Set logic, reading row 2 of every array.
      /// </summary>
      private void C2_Set_btn_Click(object sender, System.EventArgs e)
      {
         //------------------
         int i = 2;
         uint hz;
         ushort duty, burst;
         //------------------
         if (!uint.TryParse(FREQ_txt[i].Text, out hz) || !ushort.TryParse(Duty_txt[i].Text, out duty) || !ushort.TryParse(BurstCnt_txt[i].Text, out burst))
         {
            MessageBox.Show(string.Format("Wrong FREQ, Duty or Burst Count at CH{0}", i));
            return;
         }
         pac8088W.SetPWMDuty(slot, i, hz, duty);
         pac8088W.SetPWMCountMode(slot, i, (byte)Mode_cmb[i].SelectedIndex);
         pac8088W.SetBurstCount(slot, i, burst);
         pac8088W.SetHardwareTrigChannel(slot, i, HWTrigger_cmb[i].SelectedIndex);
         if (SYNC_ckb[i].Checked)
         {
            pac8088W.SetSyncChannel(slot, i, 1);
         }
         else
         {
            pac8088W.SetSyncChannel(slot, i, 0);
         }
      }

      /// <summary>
      /// Channel 3 copy of the Set logic.
      /// </summary>
      private void C3_Set_btn_Click(object sender, System.EventArgs e)
      {
         //------------------
         int i = 3;
         uint hz;
         ushort duty, burst;
         //------------------
         if (!uint.TryParse(FREQ_txt[i].Text, out hz) || !ushort.TryParse(Duty_txt[i].Text, out duty) || !ushort.TryParse(BurstCnt_txt[i].Text, out burst))
         {
            MessageBox.Show(string.Format("Wrong FREQ, Duty or Burst Count at CH{0}", i));
            return;
         }
         pac8088W.SetPWMDuty(slot, i, hz, duty);
         pac8088W.SetPWMCountMode(slot, i, (byte)Mode_cmb[i].SelectedIndex);
         pac8088W.SetBurstCount(slot, i, burst);
         pac8088W.SetHardwareTrigChannel(slot, i, HWTrigger_cmb[i].SelectedIndex);
         if (SYNC_ckb[i].Checked)
         {
            pac8088W.SetSyncChannel(slot, i, 1);
         }
         else
         {
            pac8088W.SetSyncChannel(slot, i, 0);
         }
      }

      /// <summary>
      /// Channel 4 copy of the Set logic.
      /// </summary>
      private void C4_Set_btn_Click(object sender, System.EventArgs e)
      {
         //------------------
         int i = 4;
         uint hz;
         ushort duty, burst;
         //------------------
         if (!uint.TryParse(FREQ_txt[i].Text, out hz) || !ushort.TryParse(Duty_txt[i].Text, out duty) || !ushort.TryParse(BurstCnt_txt[i].Text, out burst))
         {
            MessageBox.Show(string.Format("Wrong FREQ, Duty or Burst Count at CH{0}", i));
            return;
         }
         pac8088W.SetPWMDuty(slot, i, hz, duty);
         pac8088W.SetPWMCountMode(slot, i, (byte)Mode_cmb[i].SelectedIndex);
         pac8088W.SetBurstCount(slot, i, burst);
         pac8088W.SetHardwareTrigChannel(slot, i, HWTrigger_cmb[i].SelectedIndex);
         if (SYNC_ckb[i].Checked)
         {
            pac8088W.SetSyncChannel(slot, i, 1);
         }
         else
         {
            pac8088W.SetSyncChannel(slot, i, 0);
         }
      }

      /// <summary>
      /// Channel 5 copy of the Set logic.
      /// </summary>
      private void C5_Set_btn_Click(object sender, System.EventArgs e)
      {
         //------------------
         int i = 5;
         uint hz;
         ushort duty, burst;
         //------------------
         if (!uint.TryParse(FREQ_txt[i].Text, out hz) || !ushort.TryParse(Duty_txt[i].Text, out duty) || !ushort.TryParse(BurstCnt_txt[i].Text, out burst))
         {
            MessageBox.Show(string.Format("Wrong FREQ, Duty or Burst Count at CH{0}", i));
            return;
         }
         pac8088W.SetPWMDuty(slot, i, hz, duty);
         pac8088W.SetPWMCountMode(slot, i, (byte)Mode_cmb[i].SelectedIndex);
         pac8088W.SetBurstCount(slot, i, burst);
         pac8088W.SetHardwareTrigChannel(slot, i, HWTrigger_cmb[i].SelectedIndex);
         if (SYNC_ckb[i].Checked)
         {
            pac8088W.SetSyncChannel(slot, i, 1);
         }
         else
         {
            pac8088W.SetSyncChannel(slot, i, 0);
         }
      }

      /// <summary>
      /// Channel 6 copy of the Set logic.
      /// </summary>
      private void C6_Set_btn_Click(object sender, System.EventArgs e)
      {
         //------------------
         int i = 6;
         uint hz;
         ushort duty, burst;
         //------------------
         if (!uint.TryParse(FREQ_txt[i].Text, out hz) || !ushort.TryParse(Duty_txt[i].Text, out duty) || !ushort.TryParse(BurstCnt_txt[i].Text, out burst))
         {
            MessageBox.Show(string.Format("Wrong FREQ, Duty or Burst Count at CH{0}", i));
            return;
         }
         pac8088W.SetPWMDuty(slot, i, hz, duty);
         pac8088W.SetPWMCountMode(slot, i, (byte)Mode_cmb[i].SelectedIndex);
         pac8088W.SetBurstCount(slot, i, burst);
         pac8088W.SetHardwareTrigChannel(slot, i, HWTrigger_cmb[i].SelectedIndex);
         if (SYNC_ckb[i].Checked)
         {
            pac8088W.SetSyncChannel(slot, i, 1);
         }
         else
         {
            pac8088W.SetSyncChannel(slot, i, 0);
         }
      }

      /// <summary>
      /// Channel 7 copy of the Set logic, the last row of the eight-element arrays.
      /// </summary>
      private void C7_Set_btn_Click(object sender, System.EventArgs e)
      {
         //------------------
         int i = 7;
         uint hz;
         ushort duty, burst;
         //------------------
         if (!uint.TryParse(FREQ_txt[i].Text, out hz) || !ushort.TryParse(Duty_txt[i].Text, out duty) || !ushort.TryParse(BurstCnt_txt[i].Text, out burst))
         {
            MessageBox.Show(string.Format("Wrong FREQ, Duty or Burst Count at CH{0}", i));
            return;
         }
         pac8088W.SetPWMDuty(slot, i, hz, duty);
         pac8088W.SetPWMCountMode(slot, i, (byte)Mode_cmb[i].SelectedIndex);
         pac8088W.SetBurstCount(slot, i, burst);
         pac8088W.SetHardwareTrigChannel(slot, i, HWTrigger_cmb[i].SelectedIndex);
         if (SYNC_ckb[i].Checked)
         {
            pac8088W.SetSyncChannel(slot, i, 1);
         }
         else
         {
            pac8088W.SetSyncChannel(slot, i, 0);
         }
      }

      /// <summary>
      /// The button caption is the only record of run state. "Start" flips to "Stop" and calls
      /// PWM_Start, and "Stop" does the reverse. Any other caption makes the click do nothing. The
      /// caption is not synchronised with a hardware trigger or a burst that ends on its own.
      /// </summary>
      private void C0_Start_btn_Click(object sender, System.EventArgs e)
      {
         int i = 0;
         // The cast assumes this handler is attached only to a Button, as InitializeComponent
         // does.
         if (((Button)sender).Text == "Start")
         {
            ((Button)sender).Text = ("Stop");
            // The caption is changed before the library call, so the caption switches even if the
            // call has no effect on the module.
            pac8088W.PWM_Start(slot, i);
         }
         else if (((Button)sender).Text == "Stop")
         {
            ((Button)sender).Text = ("Start");
            pac8088W.PWM_Stop(slot, i);
         }
      }

      /// <summary>
      /// Same toggle as C0_Start_btn_Click for channel 1.
      /// </summary>
      private void C1_Start_btn_Click(object sender, System.EventArgs e)
      {
         int i = 1;
         if (((Button)sender).Text == "Start")
         {
            ((Button)sender).Text = ("Stop");
            pac8088W.PWM_Start(slot, i);
         }
         else if (((Button)sender).Text == "Stop")
         {
            ((Button)sender).Text = ("Start");
            pac8088W.PWM_Stop(slot, i);
         }
      }

      /// <summary>
      /// Same toggle for channel 2.
      /// </summary>
      private void C2_Start_btn_Click(object sender, System.EventArgs e)
      {
         int i = 2;
         if (((Button)sender).Text == "Start")
         {
            ((Button)sender).Text = ("Stop");
            pac8088W.PWM_Start(slot, i);
         }
         else if (((Button)sender).Text == "Stop")
         {
            ((Button)sender).Text = ("Start");
            pac8088W.PWM_Stop(slot, i);
         }
      }

      /// <summary>
      /// Same toggle for channel 3.
      /// </summary>
      private void C3_Start_btn_Click(object sender, System.EventArgs e)
      {
         int i = 3;
         if (((Button)sender).Text == "Start")
         {
            ((Button)sender).Text = ("Stop");
            pac8088W.PWM_Start(slot, i);
         }
         else if (((Button)sender).Text == "Stop")
         {
            ((Button)sender).Text = ("Start");
            pac8088W.PWM_Stop(slot, i);
         }
      }

      /// <summary>
      /// Same toggle for channel 4.
      /// </summary>
      private void C4_Start_btn_Click(object sender, System.EventArgs e)
      {
         int i = 4;
         if (((Button)sender).Text == "Start")
         {
            ((Button)sender).Text = ("Stop");
            pac8088W.PWM_Start(slot, i);
         }
         else if (((Button)sender).Text == "Stop")
         {
            ((Button)sender).Text = ("Start");
            pac8088W.PWM_Stop(slot, i);
         }
      }

      /// <summary>
      /// Same toggle for channel 5.
      /// </summary>
      private void C5_Start_btn_Click(object sender, System.EventArgs e)
      {
         int i = 5;
         if (((Button)sender).Text == "Start")
         {
            ((Button)sender).Text = ("Stop");
            pac8088W.PWM_Start(slot, i);
         }
         else if (((Button)sender).Text == "Stop")
         {
            ((Button)sender).Text = ("Start");
            pac8088W.PWM_Stop(slot, i);
         }
      }

      /// <summary>
      /// Same toggle for channel 6.
      /// </summary>
      private void C6_Start_btn_Click(object sender, System.EventArgs e)
      {
         int i = 6;
         if (((Button)sender).Text == "Start")
         {
            ((Button)sender).Text = ("Stop");
            pac8088W.PWM_Start(slot, i);
         }
         else if (((Button)sender).Text == "Stop")
         {
            ((Button)sender).Text = ("Start");
            pac8088W.PWM_Stop(slot, i);
         }
      }

      /// <summary>
      /// Same toggle for channel 7.
      /// </summary>
      private void C7_Start_btn_Click(object sender, System.EventArgs e)
      {
         int i = 7;
         if (((Button)sender).Text == "Start")
         {
            ((Button)sender).Text = ("Stop");
            pac8088W.PWM_Start(slot, i);
         }
         else if (((Button)sender).Text == "Stop")
         {
            ((Button)sender).Text = ("Start");
            pac8088W.PWM_Stop(slot, i);
         }
      }

      /// <summary>
      /// Starts or stops, in one call, the channels whose sync flag was sent by a Set handler.
      /// </summary>
      private void Sync_Start_Stop_btn_Click(object sender, System.EventArgs e)
      {
         // "SYNC Start" is the designer caption and matches only on the first click; after a stop,
         // the caption becomes plain "Start", which is why both texts are accepted.
         if (((Button)sender).Text == "Start" || ((Button)sender).Text == "SYNC Start")
         {
            ((Button)sender).Text = ("Stop");
            pac8088W.Sync_Start(slot);
         }
         else if (((Button)sender).Text == "Stop")
         {
            // Unlike the start branch, the library call comes before the caption change.
            pac8088W.Sync_Stop(slot);
            ((Button)sender).Text = ("Start");
         }
      }

      /// <summary>
      /// Runs at the Windows Forms timer's default 100 ms interval, because InitializeComponent
      /// enables timer1 without setting an interval. On each tick it refreshes both status columns
      /// from the current slot.
      /// </summary>
      private void timer1_Tick(object sender, System.EventArgs e)
      {
         //--------------------
         int i = 0;
         // DO and DI receive whole values from the library, but only the per-channel arrays b_out
         // and b_in are used for display.
         int DO = 0;
         int[] b_out = new int[8];
         int DI = 0;
         int[] b_in = new int[8];
         //--------------------
         if (slot != -1)
         {
            // b_in is allocated with eight entries, one per DI label; an entry equal to 1 shows
            // "ON", and any other value shows "OFF".
            pac8088W.GetDI(slot, ref DI, b_in);
            for (i = 0; i < 8; i++)
            {
               if (b_in[i] == 1)
               {
                  DI_lab[i].Text = ("ON");
               }
               else
               {
                  DI_lab[i].Text = ("OFF");
               }
            }

            // Reports the PWM output state per channel into b_out, using the same 1-means-ON rule
            // for Status_lab.
            pac8088W.GetPWMActiveState(slot, ref DO, b_out);
            for (i = 0; i < 8; i++)
            {
               if (b_out[i] == 1)
               {
                  Status_lab[i].Text = ("ON");
               }
               else
               {
                  Status_lab[i].Text = ("OFF");
               }
            }
         }
      }

      /// <summary>
      /// Closing the main form ends the application's message loop and leads to Dispose.
      /// </summary>
      private void Exit_btn_Click(object sender, System.EventArgs e)
      {
         Close();
      }

      /// <summary>
      /// Disposes the designer container when present, then lets the base Form release the child
      /// controls.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      #region Windows Form Designer generated code
      /// <summary>
      /// Creates every control and sets its position, default text and tab order. Frequency fields
      /// start at "1000", duty at "50" and burst count at "10000", so an untouched row passes
      /// validation. Each Tag holds the channel number as a string, but the handlers use their own
      /// hard-coded index instead. Handlers are attached to Slot_cmb, the Set and Start buttons,
      /// the sync and exit buttons, timer1 and Load.
      /// </summary>
      private void InitializeComponent()
      {
         this.HW_FW_txt = new TextBox();
         this.label2 = new Label();
         this.Libdate_txt = new TextBox();
         this.label6 = new Label();
         this.Libver_txt = new TextBox();
         this.label4 = new Label();
         this.Slot_cmb = new ComboBox();
         this.label1 = new Label();
         this.C7_Duty_txt = new TextBox();
         this.C6_Duty_txt = new TextBox();
         this.C5_Duty_txt = new TextBox();
         this.C4_Duty_txt = new TextBox();
         this.C3_Duty_txt = new TextBox();
         this.C2_Duty_txt = new TextBox();
         this.C1_Duty_txt = new TextBox();
         this.C0_Duty_txt = new TextBox();
         this.C7_FREQ_txt = new TextBox();
         this.label17 = new Label();
         this.C6_FREQ_txt = new TextBox();
         this.label16 = new Label();
         this.C5_FREQ_txt = new TextBox();
         this.label15 = new Label();
         this.C4_FREQ_txt = new TextBox();
         this.label14 = new Label();
         this.C3_FREQ_txt = new TextBox();
         this.label13 = new Label();
         this.C2_FREQ_txt = new TextBox();
         this.label12 = new Label();
         this.C1_FREQ_txt = new TextBox();
         this.label11 = new Label();
         this.C0_FREQ_txt = new TextBox();
         this.label10 = new Label();
         this.label7 = new Label();
         this.label5 = new Label();
         this.C7_Mode_cmb = new ComboBox();
         this.C6_Mode_cmb = new ComboBox();
         this.C5_Mode_cmb = new ComboBox();
         this.C4_Mode_cmb = new ComboBox();
         this.C3_Mode_cmb = new ComboBox();
         this.C2_Mode_cmb = new ComboBox();
         this.C1_Mode_cmb = new ComboBox();
         this.C0_Mode_cmb = new ComboBox();
         this.label3 = new Label();
         this.C7_BurstCnt_txt = new TextBox();
         this.C6_BurstCnt_txt = new TextBox();
         this.C5_BurstCnt_txt = new TextBox();
         this.C4_BurstCnt_txt = new TextBox();
         this.C3_BurstCnt_txt = new TextBox();
         this.C2_BurstCnt_txt = new TextBox();
         this.C1_BurstCnt_txt = new TextBox();
         this.C0_BurstCnt_txt = new TextBox();
         this.label19 = new Label();
         this.C7_HWTrigger_cmb = new ComboBox();
         this.C6_HWTrigger_cmb = new ComboBox();
         this.C5_HWTrigger_cmb = new ComboBox();
         this.C4_HWTrigger_cmb = new ComboBox();
         this.C3_HWTrigger_cmb = new ComboBox();
         this.C2_HWTrigger_cmb = new ComboBox();
         this.C1_HWTrigger_cmb = new ComboBox();
         this.C0_HWTrigger_cmb = new ComboBox();
         this.label9 = new Label();
         this.C7_Set_btn = new Button();
         this.C6_Set_btn = new Button();
         this.C5_Set_btn = new Button();
         this.C4_Set_btn = new Button();
         this.C3_Set_btn = new Button();
         this.C2_Set_btn = new Button();
         this.C1_Set_btn = new Button();
         this.C0_Set_btn = new Button();
         this.C1_Status_lab = new Label();
         this.C7_Status_lab = new Label();
         this.C6_Status_lab = new Label();
         this.C5_Status_lab = new Label();
         this.C4_Status_lab = new Label();
         this.C3_Status_lab = new Label();
         this.C2_Status_lab = new Label();
         this.C0_Status_lab = new Label();
         this.label20 = new Label();
         this.C7_SYNC_ckb = new CheckBox();
         this.C6_SYNC_ckb = new CheckBox();
         this.C5_SYNC_ckb = new CheckBox();
         this.C4_SYNC_ckb = new CheckBox();
         this.C3_SYNC_ckb = new CheckBox();
         this.C2_SYNC_ckb = new CheckBox();
         this.C1_SYNC_ckb = new CheckBox();
         this.label27 = new Label();
         this.C0_SYNC_ckb = new CheckBox();
         this.C7_Start_btn = new Button();
         this.C6_Start_btn = new Button();
         this.C5_Start_btn = new Button();
         this.C4_Start_btn = new Button();
         this.C3_Start_btn = new Button();
         this.C2_Start_btn = new Button();
         this.C1_Start_btn = new Button();
         this.C0_Start_btn = new Button();
         this.Sync_Start_Stop_btn = new Button();
         this.Exit_btn = new Button();
         this.timer1 = new System.Windows.Forms.Timer();
         this.DI1_lab = new Label();
         this.DI7_lab = new Label();
         this.DI6_lab = new Label();
         this.DI5_lab = new Label();
         this.DI4_lab = new Label();
         this.DI3_lab = new Label();
         this.DI2_lab = new Label();
         this.DI0_lab = new Label();
         this.label18 = new Label();
         this.SuspendLayout();
         // 
         // HW_FW_txt
         // 
         this.HW_FW_txt.Location = new System.Drawing.Point(595, 9);
         this.HW_FW_txt.Name = "HW_FW_txt";
         this.HW_FW_txt.ReadOnly = true;
         this.HW_FW_txt.Size = new System.Drawing.Size(80, 23);
         this.HW_FW_txt.TabIndex = 103;
         // 
         // label2
         // 
         this.label2.Location = new System.Drawing.Point(524, 9);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(65, 23);
         this.label2.Text = "Firmware ";
         // 
         // Libdate_txt
         // 
         this.Libdate_txt.Location = new System.Drawing.Point(438, 9);
         this.Libdate_txt.Name = "Libdate_txt";
         this.Libdate_txt.ReadOnly = true;
         this.Libdate_txt.Size = new System.Drawing.Size(80, 23);
         this.Libdate_txt.TabIndex = 102;
         // 
         // label6
         // 
         this.label6.Location = new System.Drawing.Point(352, 9);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(80, 23);
         this.label6.Text = "Library Date";
         // 
         // Libver_txt
         // 
         this.Libver_txt.Location = new System.Drawing.Point(266, 9);
         this.Libver_txt.Name = "Libver_txt";
         this.Libver_txt.ReadOnly = true;
         this.Libver_txt.Size = new System.Drawing.Size(80, 23);
         this.Libver_txt.TabIndex = 101;
         // 
         // label4
         // 
         this.label4.Location = new System.Drawing.Point(165, 9);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(95, 23);
         this.label4.Text = "Library Version";
         // 
         // Slot_cmb
         // 
         this.Slot_cmb.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
         this.Slot_cmb.Location = new System.Drawing.Point(79, 9);
         this.Slot_cmb.Name = "Slot_cmb";
         this.Slot_cmb.Size = new System.Drawing.Size(80, 19);
         this.Slot_cmb.TabIndex = 100;
         this.Slot_cmb.SelectedIndexChanged += new System.EventHandler(this.Slot_cmb_SelectedIndexChanged);
         // 
         // label1
         // 
         this.label1.Location = new System.Drawing.Point(3, 9);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(70, 23);
         this.label1.Text = "Slot Index";
         // 
         // C7_Duty_txt
         // 
         this.C7_Duty_txt.Location = new System.Drawing.Point(106, 269);
         this.C7_Duty_txt.Name = "C7_Duty_txt";
         this.C7_Duty_txt.Size = new System.Drawing.Size(29, 23);
         this.C7_Duty_txt.TabIndex = 142;
         this.C7_Duty_txt.Tag = "7";
         this.C7_Duty_txt.Text = "50";
         // 
         // C6_Duty_txt
         // 
         this.C6_Duty_txt.Location = new System.Drawing.Point(106, 240);
         this.C6_Duty_txt.Name = "C6_Duty_txt";
         this.C6_Duty_txt.Size = new System.Drawing.Size(29, 23);
         this.C6_Duty_txt.TabIndex = 141;
         this.C6_Duty_txt.Tag = "6";
         this.C6_Duty_txt.Text = "50";
         // 
         // C5_Duty_txt
         // 
         this.C5_Duty_txt.Location = new System.Drawing.Point(106, 211);
         this.C5_Duty_txt.Name = "C5_Duty_txt";
         this.C5_Duty_txt.Size = new System.Drawing.Size(29, 23);
         this.C5_Duty_txt.TabIndex = 140;
         this.C5_Duty_txt.Tag = "5";
         this.C5_Duty_txt.Text = "50";
         // 
         // C4_Duty_txt
         // 
         this.C4_Duty_txt.Location = new System.Drawing.Point(106, 182);
         this.C4_Duty_txt.Name = "C4_Duty_txt";
         this.C4_Duty_txt.Size = new System.Drawing.Size(29, 23);
         this.C4_Duty_txt.TabIndex = 139;
         this.C4_Duty_txt.Tag = "4";
         this.C4_Duty_txt.Text = "50";
         // 
         // C3_Duty_txt
         // 
         this.C3_Duty_txt.Location = new System.Drawing.Point(106, 153);
         this.C3_Duty_txt.Name = "C3_Duty_txt";
         this.C3_Duty_txt.Size = new System.Drawing.Size(29, 23);
         this.C3_Duty_txt.TabIndex = 138;
         this.C3_Duty_txt.Tag = "3";
         this.C3_Duty_txt.Text = "50";
         // 
         // C2_Duty_txt
         // 
         this.C2_Duty_txt.Location = new System.Drawing.Point(106, 124);
         this.C2_Duty_txt.Name = "C2_Duty_txt";
         this.C2_Duty_txt.Size = new System.Drawing.Size(29, 23);
         this.C2_Duty_txt.TabIndex = 137;
         this.C2_Duty_txt.Tag = "2";
         this.C2_Duty_txt.Text = "50";
         // 
         // C1_Duty_txt
         // 
         this.C1_Duty_txt.Location = new System.Drawing.Point(106, 95);
         this.C1_Duty_txt.Name = "C1_Duty_txt";
         this.C1_Duty_txt.Size = new System.Drawing.Size(29, 23);
         this.C1_Duty_txt.TabIndex = 136;
         this.C1_Duty_txt.Tag = "1";
         this.C1_Duty_txt.Text = "50";
         // 
         // C0_Duty_txt
         // 
         this.C0_Duty_txt.Location = new System.Drawing.Point(106, 66);
         this.C0_Duty_txt.Name = "C0_Duty_txt";
         this.C0_Duty_txt.Size = new System.Drawing.Size(29, 23);
         this.C0_Duty_txt.TabIndex = 135;
         this.C0_Duty_txt.Tag = "0";
         this.C0_Duty_txt.Text = "50";
         // 
         // C7_FREQ_txt
         // 
         this.C7_FREQ_txt.Location = new System.Drawing.Point(39, 269);
         this.C7_FREQ_txt.Name = "C7_FREQ_txt";
         this.C7_FREQ_txt.Size = new System.Drawing.Size(61, 23);
         this.C7_FREQ_txt.TabIndex = 134;
         this.C7_FREQ_txt.Tag = "7";
         this.C7_FREQ_txt.Text = "1000";
         // 
         // label17
         // 
         this.label17.Location = new System.Drawing.Point(3, 269);
         this.label17.Name = "label17";
         this.label17.Size = new System.Drawing.Size(30, 23);
         this.label17.Text = "CH7";
         // 
         // C6_FREQ_txt
         // 
         this.C6_FREQ_txt.Location = new System.Drawing.Point(39, 240);
         this.C6_FREQ_txt.Name = "C6_FREQ_txt";
         this.C6_FREQ_txt.Size = new System.Drawing.Size(61, 23);
         this.C6_FREQ_txt.TabIndex = 133;
         this.C6_FREQ_txt.Tag = "6";
         this.C6_FREQ_txt.Text = "1000";
         // 
         // label16
         // 
         this.label16.Location = new System.Drawing.Point(3, 240);
         this.label16.Name = "label16";
         this.label16.Size = new System.Drawing.Size(30, 23);
         this.label16.Text = "CH6";
         // 
         // C5_FREQ_txt
         // 
         this.C5_FREQ_txt.Location = new System.Drawing.Point(39, 211);
         this.C5_FREQ_txt.Name = "C5_FREQ_txt";
         this.C5_FREQ_txt.Size = new System.Drawing.Size(61, 23);
         this.C5_FREQ_txt.TabIndex = 132;
         this.C5_FREQ_txt.Tag = "5";
         this.C5_FREQ_txt.Text = "1000";
         // 
         // label15
         // 
         this.label15.Location = new System.Drawing.Point(3, 211);
         this.label15.Name = "label15";
         this.label15.Size = new System.Drawing.Size(30, 23);
         this.label15.Text = "CH5";
         // 
         // C4_FREQ_txt
         // 
         this.C4_FREQ_txt.Location = new System.Drawing.Point(39, 182);
         this.C4_FREQ_txt.Name = "C4_FREQ_txt";
         this.C4_FREQ_txt.Size = new System.Drawing.Size(61, 23);
         this.C4_FREQ_txt.TabIndex = 131;
         this.C4_FREQ_txt.Tag = "4";
         this.C4_FREQ_txt.Text = "1000";
         // 
         // label14
         // 
         this.label14.Location = new System.Drawing.Point(3, 182);
         this.label14.Name = "label14";
         this.label14.Size = new System.Drawing.Size(30, 23);
         this.label14.Text = "CH4";
         // 
         // C3_FREQ_txt
         // 
         this.C3_FREQ_txt.Location = new System.Drawing.Point(39, 153);
         this.C3_FREQ_txt.Name = "C3_FREQ_txt";
         this.C3_FREQ_txt.Size = new System.Drawing.Size(61, 23);
         this.C3_FREQ_txt.TabIndex = 130;
         this.C3_FREQ_txt.Tag = "3";
         this.C3_FREQ_txt.Text = "1000";
         // 
         // label13
         // 
         this.label13.Location = new System.Drawing.Point(3, 153);
         this.label13.Name = "label13";
         this.label13.Size = new System.Drawing.Size(30, 23);
         this.label13.Text = "CH3";
         // 
         // C2_FREQ_txt
         // 
         this.C2_FREQ_txt.Location = new System.Drawing.Point(39, 124);
         this.C2_FREQ_txt.Name = "C2_FREQ_txt";
         this.C2_FREQ_txt.Size = new System.Drawing.Size(61, 23);
         this.C2_FREQ_txt.TabIndex = 129;
         this.C2_FREQ_txt.Tag = "2";
         this.C2_FREQ_txt.Text = "1000";
         // 
         // label12
         // 
         this.label12.Location = new System.Drawing.Point(3, 124);
         this.label12.Name = "label12";
         this.label12.Size = new System.Drawing.Size(30, 23);
         this.label12.Text = "CH2";
         // 
         // C1_FREQ_txt
         // 
         this.C1_FREQ_txt.Location = new System.Drawing.Point(39, 95);
         this.C1_FREQ_txt.Name = "C1_FREQ_txt";
         this.C1_FREQ_txt.Size = new System.Drawing.Size(61, 23);
         this.C1_FREQ_txt.TabIndex = 128;
         this.C1_FREQ_txt.Tag = "1";
         this.C1_FREQ_txt.Text = "1000";
         // 
         // label11
         // 
         this.label11.Location = new System.Drawing.Point(3, 95);
         this.label11.Name = "label11";
         this.label11.Size = new System.Drawing.Size(30, 23);
         this.label11.Text = "CH1";
         // 
         // C0_FREQ_txt
         // 
         this.C0_FREQ_txt.Location = new System.Drawing.Point(39, 66);
         this.C0_FREQ_txt.Name = "C0_FREQ_txt";
         this.C0_FREQ_txt.Size = new System.Drawing.Size(61, 23);
         this.C0_FREQ_txt.TabIndex = 127;
         this.C0_FREQ_txt.Tag = "0";
         this.C0_FREQ_txt.Text = "1000";
         // 
         // label10
         // 
         this.label10.Location = new System.Drawing.Point(3, 66);
         this.label10.Name = "label10";
         this.label10.Size = new System.Drawing.Size(30, 23);
         this.label10.Text = "CH0";
         // 
         // label7
         // 
         this.label7.Location = new System.Drawing.Point(106, 40);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(36, 23);
         this.label7.Text = "Duty";
         // 
         // label5
         // 
         this.label5.Location = new System.Drawing.Point(39, 40);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(50, 23);
         this.label5.Text = "FREQ";
         // 
         // C7_Mode_cmb
         // 
         this.C7_Mode_cmb.Location = new System.Drawing.Point(141, 269);
         this.C7_Mode_cmb.Name = "C7_Mode_cmb";
         this.C7_Mode_cmb.Size = new System.Drawing.Size(75, 23);
         this.C7_Mode_cmb.TabIndex = 163;
         this.C7_Mode_cmb.Tag = "7";
         // 
         // C6_Mode_cmb
         // 
         this.C6_Mode_cmb.Location = new System.Drawing.Point(141, 240);
         this.C6_Mode_cmb.Name = "C6_Mode_cmb";
         this.C6_Mode_cmb.Size = new System.Drawing.Size(75, 23);
         this.C6_Mode_cmb.TabIndex = 162;
         this.C6_Mode_cmb.Tag = "6";
         // 
         // C5_Mode_cmb
         // 
         this.C5_Mode_cmb.Location = new System.Drawing.Point(141, 211);
         this.C5_Mode_cmb.Name = "C5_Mode_cmb";
         this.C5_Mode_cmb.Size = new System.Drawing.Size(75, 23);
         this.C5_Mode_cmb.TabIndex = 161;
         this.C5_Mode_cmb.Tag = "5";
         // 
         // C4_Mode_cmb
         // 
         this.C4_Mode_cmb.Location = new System.Drawing.Point(141, 182);
         this.C4_Mode_cmb.Name = "C4_Mode_cmb";
         this.C4_Mode_cmb.Size = new System.Drawing.Size(75, 23);
         this.C4_Mode_cmb.TabIndex = 160;
         this.C4_Mode_cmb.Tag = "4";
         // 
         // C3_Mode_cmb
         // 
         this.C3_Mode_cmb.Location = new System.Drawing.Point(141, 153);
         this.C3_Mode_cmb.Name = "C3_Mode_cmb";
         this.C3_Mode_cmb.Size = new System.Drawing.Size(75, 23);
         this.C3_Mode_cmb.TabIndex = 159;
         this.C3_Mode_cmb.Tag = "3";
         // 
         // C2_Mode_cmb
         // 
         this.C2_Mode_cmb.Location = new System.Drawing.Point(141, 124);
         this.C2_Mode_cmb.Name = "C2_Mode_cmb";
         this.C2_Mode_cmb.Size = new System.Drawing.Size(75, 23);
         this.C2_Mode_cmb.TabIndex = 158;
         this.C2_Mode_cmb.Tag = "2";
         // 
         // C1_Mode_cmb
         // 
         this.C1_Mode_cmb.Location = new System.Drawing.Point(141, 95);
         this.C1_Mode_cmb.Name = "C1_Mode_cmb";
         this.C1_Mode_cmb.Size = new System.Drawing.Size(75, 23);
         this.C1_Mode_cmb.TabIndex = 157;
         this.C1_Mode_cmb.Tag = "1";
         // 
         // C0_Mode_cmb
         // 
         this.C0_Mode_cmb.Location = new System.Drawing.Point(141, 66);
         this.C0_Mode_cmb.Name = "C0_Mode_cmb";
         this.C0_Mode_cmb.Size = new System.Drawing.Size(75, 23);
         this.C0_Mode_cmb.TabIndex = 156;
         this.C0_Mode_cmb.Tag = "0";
         // 
         // label3
         // 
         this.label3.Location = new System.Drawing.Point(141, 40);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(80, 23);
         this.label3.Text = " PWM Mode";
         // 
         // C7_BurstCnt_txt
         // 
         this.C7_BurstCnt_txt.Location = new System.Drawing.Point(222, 269);
         this.C7_BurstCnt_txt.Name = "C7_BurstCnt_txt";
         this.C7_BurstCnt_txt.Size = new System.Drawing.Size(70, 23);
         this.C7_BurstCnt_txt.TabIndex = 283;
         this.C7_BurstCnt_txt.Tag = "7";
         this.C7_BurstCnt_txt.Text = "10000";
         // 
         // C6_BurstCnt_txt
         // 
         this.C6_BurstCnt_txt.Location = new System.Drawing.Point(222, 240);
         this.C6_BurstCnt_txt.Name = "C6_BurstCnt_txt";
         this.C6_BurstCnt_txt.Size = new System.Drawing.Size(70, 23);
         this.C6_BurstCnt_txt.TabIndex = 282;
         this.C6_BurstCnt_txt.Tag = "6";
         this.C6_BurstCnt_txt.Text = "10000";
         // 
         // C5_BurstCnt_txt
         // 
         this.C5_BurstCnt_txt.Location = new System.Drawing.Point(222, 211);
         this.C5_BurstCnt_txt.Name = "C5_BurstCnt_txt";
         this.C5_BurstCnt_txt.Size = new System.Drawing.Size(70, 23);
         this.C5_BurstCnt_txt.TabIndex = 281;
         this.C5_BurstCnt_txt.Tag = "5";
         this.C5_BurstCnt_txt.Text = "10000";
         // 
         // C4_BurstCnt_txt
         // 
         this.C4_BurstCnt_txt.Location = new System.Drawing.Point(222, 182);
         this.C4_BurstCnt_txt.Name = "C4_BurstCnt_txt";
         this.C4_BurstCnt_txt.Size = new System.Drawing.Size(70, 23);
         this.C4_BurstCnt_txt.TabIndex = 280;
         this.C4_BurstCnt_txt.Tag = "4";
         this.C4_BurstCnt_txt.Text = "10000";
         // 
         // C3_BurstCnt_txt
         // 
         this.C3_BurstCnt_txt.Location = new System.Drawing.Point(222, 153);
         this.C3_BurstCnt_txt.Name = "C3_BurstCnt_txt";
         this.C3_BurstCnt_txt.Size = new System.Drawing.Size(70, 23);
         this.C3_BurstCnt_txt.TabIndex = 279;
         this.C3_BurstCnt_txt.Tag = "3";
         this.C3_BurstCnt_txt.Text = "10000";
         // 
         // C2_BurstCnt_txt
         // 
         this.C2_BurstCnt_txt.Location = new System.Drawing.Point(222, 124);
         this.C2_BurstCnt_txt.Name = "C2_BurstCnt_txt";
         this.C2_BurstCnt_txt.Size = new System.Drawing.Size(70, 23);
         this.C2_BurstCnt_txt.TabIndex = 278;
         this.C2_BurstCnt_txt.Tag = "2";
         this.C2_BurstCnt_txt.Text = "10000";
         // 
         // C1_BurstCnt_txt
         // 
         this.C1_BurstCnt_txt.Location = new System.Drawing.Point(222, 95);
         this.C1_BurstCnt_txt.Name = "C1_BurstCnt_txt";
         this.C1_BurstCnt_txt.Size = new System.Drawing.Size(70, 23);
         this.C1_BurstCnt_txt.TabIndex = 277;
         this.C1_BurstCnt_txt.Tag = "1";
         this.C1_BurstCnt_txt.Text = "10000";
         // 
         // C0_BurstCnt_txt
         // 
         this.C0_BurstCnt_txt.Location = new System.Drawing.Point(222, 66);
         this.C0_BurstCnt_txt.Name = "C0_BurstCnt_txt";
         this.C0_BurstCnt_txt.Size = new System.Drawing.Size(70, 23);
         this.C0_BurstCnt_txt.TabIndex = 276;
         this.C0_BurstCnt_txt.Tag = "0";
         this.C0_BurstCnt_txt.Text = "10000";
         // 
         // label19
         // 
         this.label19.Location = new System.Drawing.Point(222, 40);
         this.label19.Name = "label19";
         this.label19.Size = new System.Drawing.Size(77, 23);
         this.label19.Text = "Burst Count";
         // 
         // C7_HWTrigger_cmb
         // 
         this.C7_HWTrigger_cmb.Location = new System.Drawing.Point(301, 269);
         this.C7_HWTrigger_cmb.Name = "C7_HWTrigger_cmb";
         this.C7_HWTrigger_cmb.Size = new System.Drawing.Size(75, 23);
         this.C7_HWTrigger_cmb.TabIndex = 293;
         this.C7_HWTrigger_cmb.Tag = "7";
         // 
         // C6_HWTrigger_cmb
         // 
         this.C6_HWTrigger_cmb.Location = new System.Drawing.Point(301, 240);
         this.C6_HWTrigger_cmb.Name = "C6_HWTrigger_cmb";
         this.C6_HWTrigger_cmb.Size = new System.Drawing.Size(75, 23);
         this.C6_HWTrigger_cmb.TabIndex = 292;
         this.C6_HWTrigger_cmb.Tag = "6";
         // 
         // C5_HWTrigger_cmb
         // 
         this.C5_HWTrigger_cmb.Location = new System.Drawing.Point(301, 211);
         this.C5_HWTrigger_cmb.Name = "C5_HWTrigger_cmb";
         this.C5_HWTrigger_cmb.Size = new System.Drawing.Size(75, 23);
         this.C5_HWTrigger_cmb.TabIndex = 291;
         this.C5_HWTrigger_cmb.Tag = "5";
         // 
         // C4_HWTrigger_cmb
         // 
         this.C4_HWTrigger_cmb.Location = new System.Drawing.Point(301, 182);
         this.C4_HWTrigger_cmb.Name = "C4_HWTrigger_cmb";
         this.C4_HWTrigger_cmb.Size = new System.Drawing.Size(75, 23);
         this.C4_HWTrigger_cmb.TabIndex = 290;
         this.C4_HWTrigger_cmb.Tag = "4";
         // 
         // C3_HWTrigger_cmb
         // 
         this.C3_HWTrigger_cmb.Location = new System.Drawing.Point(301, 153);
         this.C3_HWTrigger_cmb.Name = "C3_HWTrigger_cmb";
         this.C3_HWTrigger_cmb.Size = new System.Drawing.Size(75, 23);
         this.C3_HWTrigger_cmb.TabIndex = 289;
         this.C3_HWTrigger_cmb.Tag = "3";
         // 
         // C2_HWTrigger_cmb
         // 
         this.C2_HWTrigger_cmb.Location = new System.Drawing.Point(301, 124);
         this.C2_HWTrigger_cmb.Name = "C2_HWTrigger_cmb";
         this.C2_HWTrigger_cmb.Size = new System.Drawing.Size(75, 23);
         this.C2_HWTrigger_cmb.TabIndex = 288;
         this.C2_HWTrigger_cmb.Tag = "2";
         // 
         // C1_HWTrigger_cmb
         // 
         this.C1_HWTrigger_cmb.Location = new System.Drawing.Point(301, 95);
         this.C1_HWTrigger_cmb.Name = "C1_HWTrigger_cmb";
         this.C1_HWTrigger_cmb.Size = new System.Drawing.Size(75, 23);
         this.C1_HWTrigger_cmb.TabIndex = 287;
         this.C1_HWTrigger_cmb.Tag = "1";
         // 
         // C0_HWTrigger_cmb
         // 
         this.C0_HWTrigger_cmb.Location = new System.Drawing.Point(301, 66);
         this.C0_HWTrigger_cmb.Name = "C0_HWTrigger_cmb";
         this.C0_HWTrigger_cmb.Size = new System.Drawing.Size(75, 23);
         this.C0_HWTrigger_cmb.TabIndex = 286;
         this.C0_HWTrigger_cmb.Tag = "0";
         // 
         // label9
         // 
         this.label9.Location = new System.Drawing.Point(301, 40);
         this.label9.Name = "label9";
         this.label9.Size = new System.Drawing.Size(75, 23);
         this.label9.Text = "HW Trigger";
         // 
         // C7_Set_btn
         // 
         this.C7_Set_btn.Location = new System.Drawing.Point(420, 269);
         this.C7_Set_btn.Name = "C7_Set_btn";
         this.C7_Set_btn.Size = new System.Drawing.Size(45, 23);
         this.C7_Set_btn.TabIndex = 302;
         this.C7_Set_btn.Tag = "7";
         this.C7_Set_btn.Text = "Set";
         this.C7_Set_btn.Click += new System.EventHandler(this.C7_Set_btn_Click);
         // 
         // C6_Set_btn
         // 
         this.C6_Set_btn.Location = new System.Drawing.Point(420, 240);
         this.C6_Set_btn.Name = "C6_Set_btn";
         this.C6_Set_btn.Size = new System.Drawing.Size(45, 23);
         this.C6_Set_btn.TabIndex = 301;
         this.C6_Set_btn.Tag = "6";
         this.C6_Set_btn.Text = "Set";
         this.C6_Set_btn.Click += new System.EventHandler(this.C6_Set_btn_Click);
         // 
         // C5_Set_btn
         // 
         this.C5_Set_btn.Location = new System.Drawing.Point(420, 211);
         this.C5_Set_btn.Name = "C5_Set_btn";
         this.C5_Set_btn.Size = new System.Drawing.Size(45, 23);
         this.C5_Set_btn.TabIndex = 300;
         this.C5_Set_btn.Tag = "5";
         this.C5_Set_btn.Text = "Set";
         this.C5_Set_btn.Click += new System.EventHandler(this.C5_Set_btn_Click);
         // 
         // C4_Set_btn
         // 
         this.C4_Set_btn.Location = new System.Drawing.Point(420, 182);
         this.C4_Set_btn.Name = "C4_Set_btn";
         this.C4_Set_btn.Size = new System.Drawing.Size(45, 23);
         this.C4_Set_btn.TabIndex = 299;
         this.C4_Set_btn.Tag = "4";
         this.C4_Set_btn.Text = "Set";
         this.C4_Set_btn.Click += new System.EventHandler(this.C4_Set_btn_Click);
         // 
         // C3_Set_btn
         // 
         this.C3_Set_btn.Location = new System.Drawing.Point(420, 153);
         this.C3_Set_btn.Name = "C3_Set_btn";
         this.C3_Set_btn.Size = new System.Drawing.Size(45, 23);
         this.C3_Set_btn.TabIndex = 298;
         this.C3_Set_btn.Tag = "3";
         this.C3_Set_btn.Text = "Set";
         this.C3_Set_btn.Click += new System.EventHandler(this.C3_Set_btn_Click);
         // 
         // C2_Set_btn
         // 
         this.C2_Set_btn.Location = new System.Drawing.Point(420, 124);
         this.C2_Set_btn.Name = "C2_Set_btn";
         this.C2_Set_btn.Size = new System.Drawing.Size(45, 23);
         this.C2_Set_btn.TabIndex = 297;
         this.C2_Set_btn.Tag = "2";
         this.C2_Set_btn.Text = "Set";
         this.C2_Set_btn.Click += new System.EventHandler(this.C2_Set_btn_Click);
         // 
         // C1_Set_btn
         // 
         this.C1_Set_btn.Location = new System.Drawing.Point(420, 95);
         this.C1_Set_btn.Name = "C1_Set_btn";
         this.C1_Set_btn.Size = new System.Drawing.Size(45, 23);
         this.C1_Set_btn.TabIndex = 296;
         this.C1_Set_btn.Tag = "1";
         this.C1_Set_btn.Text = "Set";
         this.C1_Set_btn.Click += new System.EventHandler(this.C1_Set_btn_Click);
         // 
         // C0_Set_btn
         // 
         this.C0_Set_btn.Location = new System.Drawing.Point(420, 66);
         this.C0_Set_btn.Name = "C0_Set_btn";
         this.C0_Set_btn.Size = new System.Drawing.Size(45, 23);
         this.C0_Set_btn.TabIndex = 295;
         this.C0_Set_btn.Tag = "0";
         this.C0_Set_btn.Text = "Set";
         this.C0_Set_btn.Click += new System.EventHandler(this.C0_Set_btn_Click);
         // 
         // C1_Status_lab
         // 
         this.C1_Status_lab.Location = new System.Drawing.Point(553, 95);
         this.C1_Status_lab.Name = "C1_Status_lab";
         this.C1_Status_lab.Size = new System.Drawing.Size(30, 23);
         this.C1_Status_lab.Tag = "1";
         this.C1_Status_lab.Text = "OFF";
         // 
         // C7_Status_lab
         // 
         this.C7_Status_lab.Location = new System.Drawing.Point(553, 269);
         this.C7_Status_lab.Name = "C7_Status_lab";
         this.C7_Status_lab.Size = new System.Drawing.Size(30, 23);
         this.C7_Status_lab.Tag = "7";
         this.C7_Status_lab.Text = "OFF";
         // 
         // C6_Status_lab
         // 
         this.C6_Status_lab.Location = new System.Drawing.Point(553, 240);
         this.C6_Status_lab.Name = "C6_Status_lab";
         this.C6_Status_lab.Size = new System.Drawing.Size(30, 23);
         this.C6_Status_lab.Tag = "6";
         this.C6_Status_lab.Text = "OFF";
         // 
         // C5_Status_lab
         // 
         this.C5_Status_lab.Location = new System.Drawing.Point(553, 211);
         this.C5_Status_lab.Name = "C5_Status_lab";
         this.C5_Status_lab.Size = new System.Drawing.Size(30, 23);
         this.C5_Status_lab.Tag = "5";
         this.C5_Status_lab.Text = "OFF";
         // 
         // C4_Status_lab
         // 
         this.C4_Status_lab.Location = new System.Drawing.Point(553, 182);
         this.C4_Status_lab.Name = "C4_Status_lab";
         this.C4_Status_lab.Size = new System.Drawing.Size(30, 23);
         this.C4_Status_lab.Tag = "4";
         this.C4_Status_lab.Text = "OFF";
         // 
         // C3_Status_lab
         // 
         this.C3_Status_lab.Location = new System.Drawing.Point(553, 153);
         this.C3_Status_lab.Name = "C3_Status_lab";
         this.C3_Status_lab.Size = new System.Drawing.Size(30, 23);
         this.C3_Status_lab.Tag = "3";
         this.C3_Status_lab.Text = "OFF";
         // 
         // C2_Status_lab
         // 
         this.C2_Status_lab.Location = new System.Drawing.Point(553, 124);
         this.C2_Status_lab.Name = "C2_Status_lab";
         this.C2_Status_lab.Size = new System.Drawing.Size(30, 23);
         this.C2_Status_lab.Tag = "2";
         this.C2_Status_lab.Text = "OFF";
         // 
         // C0_Status_lab
         // 
         this.C0_Status_lab.Location = new System.Drawing.Point(553, 66);
         this.C0_Status_lab.Name = "C0_Status_lab";
         this.C0_Status_lab.Size = new System.Drawing.Size(30, 23);
         this.C0_Status_lab.Tag = "0";
         this.C0_Status_lab.Text = "OFF";
         // 
         // label20
         // 
         this.label20.Location = new System.Drawing.Point(530, 40);
         this.label20.Name = "label20";
         this.label20.Size = new System.Drawing.Size(80, 23);
         this.label20.Text = "PWM Status";
         // 
         // C7_SYNC_ckb
         // 
         this.C7_SYNC_ckb.Location = new System.Drawing.Point(391, 269);
         this.C7_SYNC_ckb.Name = "C7_SYNC_ckb";
         this.C7_SYNC_ckb.Size = new System.Drawing.Size(23, 23);
         this.C7_SYNC_ckb.TabIndex = 329;
         this.C7_SYNC_ckb.Tag = "7";
         // 
         // C6_SYNC_ckb
         // 
         this.C6_SYNC_ckb.Location = new System.Drawing.Point(391, 240);
         this.C6_SYNC_ckb.Name = "C6_SYNC_ckb";
         this.C6_SYNC_ckb.Size = new System.Drawing.Size(23, 23);
         this.C6_SYNC_ckb.TabIndex = 328;
         this.C6_SYNC_ckb.Tag = "6";
         // 
         // C5_SYNC_ckb
         // 
         this.C5_SYNC_ckb.Location = new System.Drawing.Point(391, 211);
         this.C5_SYNC_ckb.Name = "C5_SYNC_ckb";
         this.C5_SYNC_ckb.Size = new System.Drawing.Size(23, 23);
         this.C5_SYNC_ckb.TabIndex = 327;
         this.C5_SYNC_ckb.Tag = "5";
         // 
         // C4_SYNC_ckb
         // 
         this.C4_SYNC_ckb.Location = new System.Drawing.Point(391, 182);
         this.C4_SYNC_ckb.Name = "C4_SYNC_ckb";
         this.C4_SYNC_ckb.Size = new System.Drawing.Size(23, 23);
         this.C4_SYNC_ckb.TabIndex = 326;
         this.C4_SYNC_ckb.Tag = "4";
         // 
         // C3_SYNC_ckb
         // 
         this.C3_SYNC_ckb.Location = new System.Drawing.Point(391, 153);
         this.C3_SYNC_ckb.Name = "C3_SYNC_ckb";
         this.C3_SYNC_ckb.Size = new System.Drawing.Size(23, 23);
         this.C3_SYNC_ckb.TabIndex = 325;
         this.C3_SYNC_ckb.Tag = "3";
         // 
         // C2_SYNC_ckb
         // 
         this.C2_SYNC_ckb.Location = new System.Drawing.Point(391, 124);
         this.C2_SYNC_ckb.Name = "C2_SYNC_ckb";
         this.C2_SYNC_ckb.Size = new System.Drawing.Size(23, 23);
         this.C2_SYNC_ckb.TabIndex = 324;
         this.C2_SYNC_ckb.Tag = "2";
         // 
         // C1_SYNC_ckb
         // 
         this.C1_SYNC_ckb.Location = new System.Drawing.Point(391, 95);
         this.C1_SYNC_ckb.Name = "C1_SYNC_ckb";
         this.C1_SYNC_ckb.Size = new System.Drawing.Size(23, 23);
         this.C1_SYNC_ckb.TabIndex = 323;
         this.C1_SYNC_ckb.Tag = "1";
         // 
         // label27
         // 
         this.label27.Location = new System.Drawing.Point(381, 40);
         this.label27.Name = "label27";
         this.label27.Size = new System.Drawing.Size(40, 23);
         this.label27.Text = "SYNC";
         // 
         // C0_SYNC_ckb
         // 
         this.C0_SYNC_ckb.Location = new System.Drawing.Point(391, 66);
         this.C0_SYNC_ckb.Name = "C0_SYNC_ckb";
         this.C0_SYNC_ckb.Size = new System.Drawing.Size(23, 23);
         this.C0_SYNC_ckb.TabIndex = 322;
         this.C0_SYNC_ckb.Tag = "0";
         // 
         // C7_Start_btn
         // 
         this.C7_Start_btn.Location = new System.Drawing.Point(471, 269);
         this.C7_Start_btn.Name = "C7_Start_btn";
         this.C7_Start_btn.Size = new System.Drawing.Size(45, 23);
         this.C7_Start_btn.TabIndex = 347;
         this.C7_Start_btn.Tag = "7";
         this.C7_Start_btn.Text = "Start";
         this.C7_Start_btn.Click += new System.EventHandler(this.C7_Start_btn_Click);
         // 
         // C6_Start_btn
         // 
         this.C6_Start_btn.Location = new System.Drawing.Point(471, 240);
         this.C6_Start_btn.Name = "C6_Start_btn";
         this.C6_Start_btn.Size = new System.Drawing.Size(45, 23);
         this.C6_Start_btn.TabIndex = 346;
         this.C6_Start_btn.Tag = "6";
         this.C6_Start_btn.Text = "Start";
         this.C6_Start_btn.Click += new System.EventHandler(this.C6_Start_btn_Click);
         // 
         // C5_Start_btn
         // 
         this.C5_Start_btn.Location = new System.Drawing.Point(471, 211);
         this.C5_Start_btn.Name = "C5_Start_btn";
         this.C5_Start_btn.Size = new System.Drawing.Size(45, 23);
         this.C5_Start_btn.TabIndex = 345;
         this.C5_Start_btn.Tag = "5";
         this.C5_Start_btn.Text = "Start";
         this.C5_Start_btn.Click += new System.EventHandler(this.C5_Start_btn_Click);
         // 
         // C4_Start_btn
         // 
         this.C4_Start_btn.Location = new System.Drawing.Point(471, 182);
         this.C4_Start_btn.Name = "C4_Start_btn";
         this.C4_Start_btn.Size = new System.Drawing.Size(45, 23);
         this.C4_Start_btn.TabIndex = 344;
         this.C4_Start_btn.Tag = "4";
         this.C4_Start_btn.Text = "Start";
         this.C4_Start_btn.Click += new System.EventHandler(this.C4_Start_btn_Click);
         // 
         // C3_Start_btn
         // 
         this.C3_Start_btn.Location = new System.Drawing.Point(471, 153);
         this.C3_Start_btn.Name = "C3_Start_btn";
         this.C3_Start_btn.Size = new System.Drawing.Size(45, 23);
         this.C3_Start_btn.TabIndex = 343;
         this.C3_Start_btn.Tag = "3";
         this.C3_Start_btn.Text = "Start";
         this.C3_Start_btn.Click += new System.EventHandler(this.C3_Start_btn_Click);
         // 
         // C2_Start_btn
         // 
         this.C2_Start_btn.Location = new System.Drawing.Point(471, 124);
         this.C2_Start_btn.Name = "C2_Start_btn";
         this.C2_Start_btn.Size = new System.Drawing.Size(45, 23);
         this.C2_Start_btn.TabIndex = 342;
         this.C2_Start_btn.Tag = "2";
         this.C2_Start_btn.Text = "Start";
         this.C2_Start_btn.Click += new System.EventHandler(this.C2_Start_btn_Click);
         // 
         // C1_Start_btn
         // 
         this.C1_Start_btn.Location = new System.Drawing.Point(471, 95);
         this.C1_Start_btn.Name = "C1_Start_btn";
         this.C1_Start_btn.Size = new System.Drawing.Size(45, 23);
         this.C1_Start_btn.TabIndex = 341;
         this.C1_Start_btn.Tag = "1";
         this.C1_Start_btn.Text = "Start";
         this.C1_Start_btn.Click += new System.EventHandler(this.C1_Start_btn_Click);
         // 
         // C0_Start_btn
         // 
         this.C0_Start_btn.Location = new System.Drawing.Point(471, 66);
         this.C0_Start_btn.Name = "C0_Start_btn";
         this.C0_Start_btn.Size = new System.Drawing.Size(45, 23);
         this.C0_Start_btn.TabIndex = 340;
         this.C0_Start_btn.Tag = "0";
         this.C0_Start_btn.Text = "Start";
         this.C0_Start_btn.Click += new System.EventHandler(this.C0_Start_btn_Click);
         // 
         // Sync_Start_Stop_btn
         // 
         this.Sync_Start_Stop_btn.Location = new System.Drawing.Point(422, 298);
         this.Sync_Start_Stop_btn.Name = "Sync_Start_Stop_btn";
         this.Sync_Start_Stop_btn.Size = new System.Drawing.Size(80, 23);
         this.Sync_Start_Stop_btn.TabIndex = 349;
         this.Sync_Start_Stop_btn.Text = "SYNC Start";
         this.Sync_Start_Stop_btn.Click += new System.EventHandler(this.Sync_Start_Stop_btn_Click);
         // 
         // Exit_btn
         // 
         this.Exit_btn.Location = new System.Drawing.Point(630, 298);
         this.Exit_btn.Name = "Exit_btn";
         this.Exit_btn.Size = new System.Drawing.Size(45, 23);
         this.Exit_btn.TabIndex = 348;
         this.Exit_btn.Text = "Exit";
         this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click);
         // 
         // timer1
         // 
         this.timer1.Enabled = true;
         this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
         // 
         // DI1_lab
         // 
         this.DI1_lab.Location = new System.Drawing.Point(630, 95);
         this.DI1_lab.Name = "DI1_lab";
         this.DI1_lab.Size = new System.Drawing.Size(30, 23);
         this.DI1_lab.Tag = "1";
         this.DI1_lab.Text = "OFF";
         // 
         // DI7_lab
         // 
         this.DI7_lab.Location = new System.Drawing.Point(630, 269);
         this.DI7_lab.Name = "DI7_lab";
         this.DI7_lab.Size = new System.Drawing.Size(30, 23);
         this.DI7_lab.Tag = "7";
         this.DI7_lab.Text = "OFF";
         // 
         // DI6_lab
         // 
         this.DI6_lab.Location = new System.Drawing.Point(630, 240);
         this.DI6_lab.Name = "DI6_lab";
         this.DI6_lab.Size = new System.Drawing.Size(30, 23);
         this.DI6_lab.Tag = "6";
         this.DI6_lab.Text = "OFF";
         // 
         // DI5_lab
         // 
         this.DI5_lab.Location = new System.Drawing.Point(630, 211);
         this.DI5_lab.Name = "DI5_lab";
         this.DI5_lab.Size = new System.Drawing.Size(30, 23);
         this.DI5_lab.Tag = "5";
         this.DI5_lab.Text = "OFF";
         // 
         // DI4_lab
         // 
         this.DI4_lab.Location = new System.Drawing.Point(630, 182);
         this.DI4_lab.Name = "DI4_lab";
         this.DI4_lab.Size = new System.Drawing.Size(30, 23);
         this.DI4_lab.Tag = "4";
         this.DI4_lab.Text = "OFF";
         // 
         // DI3_lab
         // 
         this.DI3_lab.Location = new System.Drawing.Point(630, 153);
         this.DI3_lab.Name = "DI3_lab";
         this.DI3_lab.Size = new System.Drawing.Size(30, 23);
         this.DI3_lab.Tag = "3";
         this.DI3_lab.Text = "OFF";
         // 
         // DI2_lab
         // 
         this.DI2_lab.Location = new System.Drawing.Point(630, 124);
         this.DI2_lab.Name = "DI2_lab";
         this.DI2_lab.Size = new System.Drawing.Size(30, 23);
         this.DI2_lab.Tag = "2";
         this.DI2_lab.Text = "OFF";
         // 
         // DI0_lab
         // 
         this.DI0_lab.Location = new System.Drawing.Point(630, 66);
         this.DI0_lab.Name = "DI0_lab";
         this.DI0_lab.Size = new System.Drawing.Size(30, 23);
         this.DI0_lab.Tag = "0";
         this.DI0_lab.Text = "OFF";
         // 
         // label18
         // 
         this.label18.Location = new System.Drawing.Point(616, 40);
         this.label18.Name = "label18";
         this.label18.Size = new System.Drawing.Size(61, 23);
         this.label18.Text = "DI Status";
         // 
         // Form1
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.AutoScroll = true;
         this.ClientSize = new System.Drawing.Size(685, 330);
         this.Controls.Add(this.DI1_lab);
         this.Controls.Add(this.DI7_lab);
         this.Controls.Add(this.DI6_lab);
         this.Controls.Add(this.DI5_lab);
         this.Controls.Add(this.DI4_lab);
         this.Controls.Add(this.DI3_lab);
         this.Controls.Add(this.DI2_lab);
         this.Controls.Add(this.DI0_lab);
         this.Controls.Add(this.label18);
         this.Controls.Add(this.Sync_Start_Stop_btn);
         this.Controls.Add(this.Exit_btn);
         this.Controls.Add(this.C7_Start_btn);
         this.Controls.Add(this.C6_Start_btn);
         this.Controls.Add(this.C5_Start_btn);
         this.Controls.Add(this.C4_Start_btn);
         this.Controls.Add(this.C3_Start_btn);
         this.Controls.Add(this.C2_Start_btn);
         this.Controls.Add(this.C1_Start_btn);
         this.Controls.Add(this.C0_Start_btn);
         this.Controls.Add(this.C1_Status_lab);
         this.Controls.Add(this.C7_Status_lab);
         this.Controls.Add(this.C6_Status_lab);
         this.Controls.Add(this.C5_Status_lab);
         this.Controls.Add(this.C4_Status_lab);
         this.Controls.Add(this.C3_Status_lab);
         this.Controls.Add(this.C2_Status_lab);
         this.Controls.Add(this.C0_Status_lab);
         this.Controls.Add(this.label20);
         this.Controls.Add(this.C7_SYNC_ckb);
         this.Controls.Add(this.C6_SYNC_ckb);
         this.Controls.Add(this.C5_SYNC_ckb);
         this.Controls.Add(this.C4_SYNC_ckb);
         this.Controls.Add(this.C3_SYNC_ckb);
         this.Controls.Add(this.C2_SYNC_ckb);
         this.Controls.Add(this.C1_SYNC_ckb);
         this.Controls.Add(this.label27);
         this.Controls.Add(this.C0_SYNC_ckb);
         this.Controls.Add(this.C7_Set_btn);
         this.Controls.Add(this.C6_Set_btn);
         this.Controls.Add(this.C5_Set_btn);
         this.Controls.Add(this.C4_Set_btn);
         this.Controls.Add(this.C3_Set_btn);
         this.Controls.Add(this.C2_Set_btn);
         this.Controls.Add(this.C1_Set_btn);
         this.Controls.Add(this.C0_Set_btn);
         this.Controls.Add(this.C7_HWTrigger_cmb);
         this.Controls.Add(this.C6_HWTrigger_cmb);
         this.Controls.Add(this.C5_HWTrigger_cmb);
         this.Controls.Add(this.C4_HWTrigger_cmb);
         this.Controls.Add(this.C3_HWTrigger_cmb);
         this.Controls.Add(this.C2_HWTrigger_cmb);
         this.Controls.Add(this.C1_HWTrigger_cmb);
         this.Controls.Add(this.C0_HWTrigger_cmb);
         this.Controls.Add(this.label9);
         this.Controls.Add(this.C7_BurstCnt_txt);
         this.Controls.Add(this.C6_BurstCnt_txt);
         this.Controls.Add(this.C5_BurstCnt_txt);
         this.Controls.Add(this.C4_BurstCnt_txt);
         this.Controls.Add(this.C3_BurstCnt_txt);
         this.Controls.Add(this.C2_BurstCnt_txt);
         this.Controls.Add(this.C1_BurstCnt_txt);
         this.Controls.Add(this.C0_BurstCnt_txt);
         this.Controls.Add(this.label19);
         this.Controls.Add(this.C7_Mode_cmb);
         this.Controls.Add(this.C6_Mode_cmb);
         this.Controls.Add(this.C5_Mode_cmb);
         this.Controls.Add(this.C4_Mode_cmb);
         this.Controls.Add(this.C3_Mode_cmb);
         this.Controls.Add(this.C2_Mode_cmb);
         this.Controls.Add(this.C1_Mode_cmb);
         this.Controls.Add(this.C0_Mode_cmb);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.label7);
         this.Controls.Add(this.label5);
         this.Controls.Add(this.C7_Duty_txt);
         this.Controls.Add(this.C6_Duty_txt);
         this.Controls.Add(this.C5_Duty_txt);
         this.Controls.Add(this.C4_Duty_txt);
         this.Controls.Add(this.C3_Duty_txt);
         this.Controls.Add(this.C2_Duty_txt);
         this.Controls.Add(this.C1_Duty_txt);
         this.Controls.Add(this.C0_Duty_txt);
         this.Controls.Add(this.C7_FREQ_txt);
         this.Controls.Add(this.label17);
         this.Controls.Add(this.C6_FREQ_txt);
         this.Controls.Add(this.label16);
         this.Controls.Add(this.C5_FREQ_txt);
         this.Controls.Add(this.label15);
         this.Controls.Add(this.C4_FREQ_txt);
         this.Controls.Add(this.label14);
         this.Controls.Add(this.C3_FREQ_txt);
         this.Controls.Add(this.label13);
         this.Controls.Add(this.C2_FREQ_txt);
         this.Controls.Add(this.label12);
         this.Controls.Add(this.C1_FREQ_txt);
         this.Controls.Add(this.label11);
         this.Controls.Add(this.C0_FREQ_txt);
         this.Controls.Add(this.label10);
         this.Controls.Add(this.HW_FW_txt);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.Libdate_txt);
         this.Controls.Add(this.label6);
         this.Controls.Add(this.Libver_txt);
         this.Controls.Add(this.label4);
         this.Controls.Add(this.Slot_cmb);
         this.Controls.Add(this.label1);
         this.Name = "Form1";
         this.Text = "Form1";
         this.Load += new System.EventHandler(this.Form1_Load);
         this.ResumeLayout(false);
      }
      #endregion

   }
}
