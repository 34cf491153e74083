/*
 * xUnit tests that drive Form1 through its private controls, which they find by reflection, and
 * check each result by reading pac8088W state back for slot 0. xUnit builds a new instance for
 * each test, so each test gets a freshly shown form, and Dispose removes that form along with the
 * I8088W_DI variable. Timers ticking on the message loop close modal boxes and the launched
 * program's window. Parallel runs are off because all the tests share the slot state and the
 * process environment.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using i8088W_Basic_Info_Csharp;
using pac8088WNet;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The jobs of the Windows Forms program, through Form1 on the driver's stand-in (slot 0 holds a module).
public class Form1Tests : IDisposable
{
   private readonly Form1 form = new Form1();

   public Form1Tests()
   {
      form.Show();
   }

   public void Dispose()
   {
      form.Dispose();
      // Clears the digital-input override that StatusLabelsFollowTheModule sets, so later tests
      // start without it.
      Environment.SetEnvironmentVariable("I8088W_DI", null);
   }

   private static T Field<T>(Form form, string name)
   {
      // Reads a private instance field by name. With a wrong name, GetField returns null and the
      // call throws NullReferenceException.
      return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
   }

   private T Control<T>(string name)
   {
      return Field<T>(form, name);
   }

   private static int[] ActiveChannels()
   {
      int mask = 0;
      int[] active = new int[8];
      // Only the per-channel array is returned and the mask is discarded. A nonzero return code
      // fails the test.
      Assert.Equal(0, pac8088W.GetPWMActiveState(0, ref mask, active));
      return active;
   }

   private static void RunMessageLoop(int milliseconds)
   {
      // Pumps window messages instead of blocking, so work the form queues on its message loop can
      // run while the test waits.
      DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
      while (DateTime.Now < end)
      {
         Application.DoEvents();
         System.Threading.Thread.Sleep(10);
      }
   }

   [Fact]
   public void ProgramOpensForm1WithItsLists()
   {
      // The fixture form is disposed first, so that OpenForms[0] inside the tick is the form the
      // program itself created.
      form.Dispose();
      Form1 opened = null;
      // A WinForms timer ticks only while messages are pumped, so it fires inside the program's
      // own loop. Closing that form lets the invoked entry point return.
      Timer close = new Timer { Interval = 200 };
      close.Tick += (s, e) =>
      {
         close.Stop();
         opened = (Form1)Application.OpenForms[0];
         opened.Close();
      };
      close.Start();
      typeof(Form1).Assembly.EntryPoint.Invoke(null, null);

      Assert.Equal(new object[] { "Slot 0", "Slot 1", "Slot 2", "Slot 3", "Slot 4", "Slot 5", "Slot 6", "Slot 7" }, Field<ComboBox>(opened, "Slot_cmb").Items.Cast<object>());
      Assert.Equal(new object[] { "Burst Count", "Continuos" }, Field<ComboBox>(opened, "C7_Mode_cmb").Items.Cast<object>());
      Assert.Equal(new object[] { "Disable", "Start", "Stop" }, Field<ComboBox>(opened, "C7_HWTrigger_cmb").Items.Cast<object>());
   }

   [Fact]
   public void ChoosingASlotShowsLibraryAndFirmware()
   {
      Control<ComboBox>("Slot_cmb").SelectedIndex = 0;

      Assert.Equal(string.Format("{0:X4}", pac8088W.LibVersion()), Control<TextBox>("Libver_txt").Text);
      Assert.Equal(pac8088W.LibDate().TrimEnd('\0'), Control<TextBox>("Libdate_txt").Text);
      Assert.Equal(string.Format("{0:X4}", pac8088W.FirmwareVersion(0)), Control<TextBox>("HW_FW_txt").Text);
   }

   // runs the step, closes the message box that it opens and hands back its text
   private string MessageOf(Action step)
   {
      string said = null;
      Timer answer = new Timer { Interval = 200 };
      answer.Tick += (s, e) =>
      {
         // The message box is taken to be any open form other than the fixture, and it is expected
         // to hold its text in a private msgbox_text field.
         Form box = Application.OpenForms.Cast<Form>().First(open => open != form);
         answer.Stop();
         said = Field<string>(box, "msgbox_text");
         box.Close();
      };
      answer.Start();
      // step blocks while the box is modal. The tick inside that modal loop closes the box, so
      // said is already set when step returns.
      step();
      return said;
   }

   [Fact]
   public void ChoosingAnEmptySlotSaysSoAndKeepsTheSlot()
   {
      string said = MessageOf(() => Control<ComboBox>("Slot_cmb").SelectedIndex = 3);

      Assert.Equal("No I-8088W at slot 3", said);
      // Slot 3 holds no module, so the form keeps its earlier slot 0 and leaves the firmware box
      // empty.
      Assert.Equal(0, Control<int>("slot"));
      Assert.Equal("", Control<TextBox>("HW_FW_txt").Text);
   }

   [Fact]
   public void SetSendsTheChannelsSettings()
   {
      Control<TextBox>("C2_FREQ_txt").Text = "2000";
      Control<TextBox>("C2_Duty_txt").Text = "30";
      Control<ComboBox>("C2_Mode_cmb").SelectedIndex = 1;
      Control<ComboBox>("C2_HWTrigger_cmb").SelectedIndex = 2;
      Control<CheckBox>("C2_SYNC_ckb").Checked = true;
      Control<Button>("C2_Set_btn").PerformClick();

      uint hz = 0;
      ushort duty = 0;
      int trigger = 0;
      short[] sync = new short[8];
      Assert.Equal(0, pac8088W.GetRealPWMDuty_Deci(0, 2, ref hz, ref duty));
      Assert.Equal(0, pac8088W.GetHardwareTrigChannel(0, 2, ref trigger));
      Assert.Equal(0, pac8088W.GetSyncChannel(0, 2, ref sync));
      // The sync flag is cleared at once so that a later Sync start does not also start channel 2.
      pac8088W.SetSyncChannel(0, 2, 0);
      // Values come back in tenths: 2000 Hz reads as 20000 and 30 % as 300, while trigger index 2
      // arrives unchanged as 2.
      Assert.Equal(20000u, hz);
      Assert.Equal(300, duty);
      Assert.Equal(2, trigger);
      Assert.Equal(new short[] { 0, 0, 1, 0, 0, 0, 0, 0 }, sync);
   }

   [Fact]
   public void SetWithAWrongNumberSaysSoAndSendsNothing()
   {
      uint hz = 0, before = 0;
      ushort duty = 0;
      pac8088W.GetRealPWMDuty_Deci(0, 1, ref before, ref duty);
      Control<TextBox>("C1_FREQ_txt").Text = "3000";
      // A burst count of 70000 is expected to be refused, so the frequency read back afterwards
      // must still equal before.
      Control<TextBox>("C1_BurstCnt_txt").Text = "70000";

      string said = MessageOf(() => Control<Button>("C1_Set_btn").PerformClick());

      pac8088W.GetRealPWMDuty_Deci(0, 1, ref hz, ref duty);
      Assert.Equal("Wrong FREQ, Duty or Burst Count at CH1", said);
      Assert.Equal(before, hz);
   }

   [Fact]
   public void StartAndStopToggleTheChannel()
   {
      Button start = Control<Button>("C3_Start_btn");
      start.PerformClick();
      Assert.Equal("Stop", start.Text);
      Assert.Equal(1, ActiveChannels()[3]);

      start.PerformClick();
      Assert.Equal("Start", start.Text);
      Assert.Equal(0, ActiveChannels()[3]);
   }

   [Fact]
   public void SyncStartStartsOnlyTheFlaggedChannels()
   {
      Control<ComboBox>("C4_Mode_cmb").SelectedIndex = 1;
      Control<ComboBox>("C5_Mode_cmb").SelectedIndex = 1;
      Control<CheckBox>("C4_SYNC_ckb").Checked = true;
      Control<CheckBox>("C5_SYNC_ckb").Checked = true;
      Control<Button>("C4_Set_btn").PerformClick();
      Control<Button>("C5_Set_btn").PerformClick();
      // Channel 6 is set without the sync flag, so Sync start must leave it idle.
      Control<Button>("C6_Set_btn").PerformClick();
      Button sync = Control<Button>("Sync_Start_Stop_btn");

      sync.PerformClick();
      int[] started = ActiveChannels();
      sync.PerformClick();
      int[] stopped = ActiveChannels();
      // The sync flags are cleared after reading, so later tests see channels 4 and 5 without
      // them.
      pac8088W.SetSyncChannel(0, 4, 0);
      pac8088W.SetSyncChannel(0, 5, 0);

      Assert.Equal(new[] { 1, 1, 0 }, new[] { started[4], started[5], started[6] });
      Assert.Equal(new[] { 0, 0 }, new[] { stopped[4], stopped[5] });
   }

   [Fact]
   public void StatusLabelsFollowTheModule()
   {
      // 0x05 has bits 0 and 2 set, so DI0 and DI2 are expected ON and DI1 OFF.
      Environment.SetEnvironmentVariable("I8088W_DI", "0x05");
      Control<Button>("C1_Start_btn").PerformClick();
      // Half a second of message pumping gives the form time to refresh its status labels.
      RunMessageLoop(500);
      string[] on = { Control<Label>("C1_Status_lab").Text, Control<Label>("DI0_lab").Text, Control<Label>("DI1_lab").Text, Control<Label>("DI2_lab").Text };

      Control<Button>("C1_Start_btn").PerformClick();
      RunMessageLoop(500);

      Assert.Equal(new[] { "ON", "ON", "OFF", "ON" }, on);
      Assert.Equal("OFF", Control<Label>("C1_Status_lab").Text);
   }

   [Fact]
   public void ExitClosesTheWindow()
   {
      Control<Button>("Exit_btn").PerformClick();

      Assert.True(form.IsDisposed);
   }
}
