/*
 * Checks each call sequence against the matching getters on slot 0, including the text parsing the
 * pages do first: hex for the safe and power-on values, decimal for the filter and the timeout.
 * Slot 5 serves as a slot with no module. Dispose clears the I8088W_DI override and switches the
 * watchdog off, so a tripped or running watchdog does not carry into the next test.
 */
using System;
using System.Threading;
using pac8088WNet;
using Xunit;

// The UWP pages build on Windows only: here their pac8088W calls run as each page makes them, on the driver's stand-in.
public class PageCallsTests : IDisposable
{
   private const short slot = 0;

   public void Dispose()
   {
      Environment.SetEnvironmentVariable("I8088W_DI", null);
      // Enable 0 switches the watchdog off, so a test that starts it does not leave it running for
      // the next one.
      pac8088W.SetModuleWDTConfig(slot, 0, 0, 0);
   }

   [Fact]
   public void DiPageReadsTheInputsAndSetsTheFilter()
   {
      // 0x81 sets bits 0 and 7, which matches the expected DI array with a 1 at each end.
      Environment.SetEnvironmentVariable("I8088W_DI", "0x81");
      int LPF = 0;
      int[] DI = new int[8];
      // LPF is passed by ref but not checked here, because the filter is read back separately
      // below.
      Assert.Equal(0, pac8088W.GetDI(slot, ref LPF, DI));
      Assert.Equal(new[] { 1, 0, 0, 0, 0, 0, 0, 1 }, DI);

      int filter = 0;
      Assert.Equal(0, pac8088W.SetLowPassFilter(slot, Int32.Parse("7")));
      pac8088W.GetLowPassFilter(slot, ref filter);
      Assert.Equal(7, filter);
   }

   [Fact]
   public void SafePageSetWritesTheSafeValueAndWatchdog()
   {
      // Hex text as the safe page parses it: "A5" becomes 165.
      pac8088W.WriteSafeValue(slot, Convert.ToUInt16("A5", 16));
      // The arguments are enable, timeout and a flag, read back below as en, timeout and over.
      pac8088W.SetModuleWDTConfig(slot, 1, ushort.Parse("30"), 1);

      uint safe = 0;
      short en = 0;
      ushort timeout = 0;
      int over = 0;
      pac8088W.ReadSafeValue(slot, ref safe);
      pac8088W.GetModuleWDTConfig(slot, ref en, ref timeout, ref over);
      Assert.Equal(new[] { 0xA5u, 1u, 30u, 1u }, new[] { safe, (uint)en, timeout, (uint)over });
   }

   [Fact]
   public void SafePageRefreshKeepsTheWatchdogQuietAndResetClearsIt()
   {
      pac8088W.SetModuleWDTConfig(slot, 1, 5, 0);
      // Eight refreshes 100 ms apart are expected to keep a watchdog with timeout 5 from tripping.
      for (int i = 0; i < 8; i++)
      {
         Assert.Equal(0, pac8088W.RefreshModuleWDT(slot));
         Thread.Sleep(100);
      }
      Assert.Equal(0, pac8088W.GetModuleWDTStatus(slot));

      // 800 ms with no refresh is expected to trip it to status 1, and ResetModuleWDT must bring
      // the status back to 0.
      Thread.Sleep(800);
      Assert.Equal(1, pac8088W.GetModuleWDTStatus(slot));
      Assert.Equal(0, pac8088W.ResetModuleWDT(slot));
      Assert.Equal(0, pac8088W.GetModuleWDTStatus(slot));
   }

   [Fact]
   public void PowerOnPageSetWritesTheModeAndValue()
   {
      pac8088W.SetPowerOnMode(slot, 1);
      pac8088W.WritePowerOnValue(slot, Convert.ToUInt32("3C", 16));

      short mode = 0;
      uint value = 0;
      pac8088W.GetPowerOnMode(slot, ref mode);
      pac8088W.ReadPowerOnValue(slot, ref value);
      Assert.Equal(1, mode);
      Assert.Equal(0x3Cu, value);
   }

   [Fact]
   public void EveryCallHandsBackTheDriversAnswer()
   {
      // Slot 5 holds no module, so every call in the list must return -1 rather than throw.
      const int empty = 5;
      uint hz = 0, val = 0;
      ushort duty = 0, timeout = 0;
      short mode = 0;
      int n = 0;
      int[] arr = new int[8];
      short[] sync = new short[8];
      Func<short>[] calls =
      {
         () => pac8088W.Init(empty), () => pac8088W.FirmwareVersion(empty),
         () => pac8088W.SetPWMDutyCount(empty, 0, 1, 1), () => pac8088W.SetPWMDuty(empty, 0, 1, 1),
         () => pac8088W.SetPWMDuty_Deci(empty, 0, 1, 1), () => pac8088W.SetPWMDuty_Float(empty, 0, 1, 1),
         () => pac8088W.GetRealPWMDuty_Deci(empty, 0, ref hz, ref duty), () => pac8088W.SetPWMCountMode(empty, 0, 1),
         () => pac8088W.SetBurstCount(empty, 0, 1), () => pac8088W.PWM_Start(empty, 0), () => pac8088W.PWM_Stop(empty, 0),
         () => pac8088W.SetSyncChannel(empty, 0, 1), () => pac8088W.GetSyncChannel(empty, 0, ref sync),
         () => pac8088W.Sync_Start(empty), () => pac8088W.Sync_Stop(empty),
         () => pac8088W.SetHardwareTrigChannel(empty, 0, 1), () => pac8088W.GetHardwareTrigChannel(empty, 0, ref n),
         () => pac8088W.GetDI(empty, ref n, arr), () => pac8088W.GetPWMActiveState(empty, ref n, arr),
         () => pac8088W.SetLowPassFilter(empty, 1), () => pac8088W.GetLowPassFilter(empty, ref n),
         () => pac8088W.SetPowerOnMode(empty, 1), () => pac8088W.GetPowerOnMode(empty, ref mode),
         () => pac8088W.WritePowerOnValue(empty, 1), () => pac8088W.ReadPowerOnValue(empty, ref val),
         () => pac8088W.WriteSafeValue(empty, 1), () => pac8088W.ReadSafeValue(empty, ref val),
         () => pac8088W.SetModuleWDTConfig(empty, 1, 1, 1), () => pac8088W.GetModuleWDTConfig(empty, ref mode, ref timeout, ref n),
         () => pac8088W.RefreshModuleWDT(empty), () => pac8088W.GetModuleWDTStatus(empty), () => pac8088W.ResetModuleWDT(empty),
      };
      foreach (Func<short> call in calls)
      {
         Assert.Equal(-1, call());
      }

      // SetPWMDuty_Deci takes the frequency and duty already in tenths, and they read back
      // unchanged.
      pac8088W.SetPWMDuty_Deci(slot, 7, 12345, 456);
      pac8088W.GetRealPWMDuty_Deci(slot, 7, ref hz, ref duty);
      Assert.Equal(new[] { 12345u, 456u }, new[] { hz, (uint)duty });
      // The float setter scales by ten: 50.5 reads back as 505 and 12.5 as 125.
      pac8088W.SetPWMDuty_Float(slot, 7, 50.5f, 12.5f);
      pac8088W.GetRealPWMDuty_Deci(slot, 7, ref hz, ref duty);
      Assert.Equal(new[] { 505u, 125u }, new[] { hz, (uint)duty });
   }
}
