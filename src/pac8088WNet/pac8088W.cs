/*
 * Wraps the exported functions of one native library as public static methods. Each method passes
 * its arguments unchanged to a matching extern declaration and returns that call's short result
 * unchanged. No method checks a slot, channel or value, keeps state, or turns a result into an
 * exception, so callers must check every returned code themselves. Scalar outputs come back
 * through ref parameters, and array outputs through arrays the caller allocates, which the native
 * side fills in place. Only the library-date call does more work, turning a fixed 32-byte ASCII
 * buffer into a .NET string.
 */
namespace pac8088WNet
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
 
    /// <summary>
    /// Has only static members and no fields, so calls for different slots share nothing on the
    /// managed side. Any required order between calls is left to the native library and the caller.
    /// </summary>
    public class pac8088W
    {
         #region NativeMethods
        /// <summary>
        /// Every extern names the same DLL with default DllImport settings, so the runtime loads it
        /// on the first call of any wrapper. If the DLL or one export is missing, that call throws
        /// DllNotFoundException or EntryPointNotFoundException instead of returning a code.
        /// </summary>
        private class NativeMethods
        {
            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_GetLibVersion();

            /// <summary>
            /// A byte array is blittable, so the marshaler pins it and the native function writes
            /// straight into the caller's buffer; the buffer length is not passed.
            /// </summary>
            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern void pac_i8088W_GetLibDate(byte[] libDate);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_GetFirmwareVersion(int Slot);
            
            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_Init(int Slot);
            
            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_SetPWMDutyCount(int slot, int ch, uint Hi, uint Lo);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_SetPWMDuty(int slot, int ch, uint hz, ushort duty);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_SetPWMDuty_Deci(int slot, int ch, uint deci_Hz, ushort deci_duty);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_SetPWMDuty_Float(int slot, int ch, float f_hz, float f_duty);

            /// <summary>
            /// ref parameters pass the address of the caller's variable, so the caller sees
            /// whatever the native function stores there, and a variable keeps its prior value if
            /// nothing is stored.
            /// </summary>
            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_GetRealPWMDuty_Deci(int slot, int ch, ref uint deci_Hz, ref ushort deci_duty);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_SetPWMCountMode(int slot, int ch, byte countMode);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_SetBurstCount(int slot, int ch, ushort burstCount);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_PWM_Start(int slot, int ch);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_PWM_Stop(int slot, int ch);
                    
            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_SetSyncChannel(int slot, int ch, short enBit);
                    
            /// <summary>
            /// The short[] is pinned and filled in place like the byte buffer, and its length is
            /// not passed, so the caller must size it for everything the native side writes.
            /// </summary>
            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_GetSyncChannel(int slot, int ch, short[] sycArr);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_Sync_Start(int slot);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_Sync_Stop(int slot);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_SetHardwareTrigChannel(int slot, int ch, int triggerState);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_GetHardwareTrigChannel(int slot, int ch, ref int triggerState);

            /// <summary>
            /// diVal receives one value through its address while diBitArr is filled in place, so
            /// both outputs come from a single native call.
            /// </summary>
            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_GetDI(int slot, ref int diVal, int[] diBitArr);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_GetPWMActiveState(int slot, ref int pwmOutputState, int[] activeArray);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_SetLowPassFilter(int slot, int val);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_GetLowPassFilter(int slot, ref int val);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_SetPowerOnMode(int slot, short mode);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_GetPowerOnMode(int slot, ref short mode);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_WritePowerOnValue(int slot, uint DOval);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_ReadPowerOnValue(int slot, ref uint DOval);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_WriteSafeValue(int slot, uint DOval);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_ReadSafeValue(int slot, ref uint DOval);

            /// <summary>
            /// The setter takes these three values by value, and GetModuleWDTConfig below returns
            /// the same three, in the same order, through ref parameters.
            /// </summary>
            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_SetModuleWDTConfig(int slot, short enStatus, ushort wdtTimeout, int is_Overwrite);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_GetModuleWDTConfig(int slot, ref short enStatus, ref ushort wdtTimeout, ref int is_Overwrite);

            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_RefreshModuleWDT(int slot);
                    
            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_GetModuleWDTStatus(int slot);
                    
            [DllImport("pac_i8088W_UWP_x64.dll")]
            public static extern short pac_i8088W_ResetModuleWDT(int slot);
        }
        #endregion

        /// <summary>
        /// Returns the native version code as a raw short; it is not split or formatted here.
        /// </summary>
        public static short LibVersion()
        {
            return NativeMethods.pac_i8088W_GetLibVersion();
        }

        public static short FirmwareVersion(int slot)
        {
            return NativeMethods.pac_i8088W_GetFirmwareVersion(slot);
        }

        /// <summary>
        /// Allocates a fresh buffer on each call, lets the native function fill it, and decodes all
        /// 32 bytes, not only those before the first zero.
        /// </summary>
        public static string LibDate()
        {
            // The size is fixed, so whatever the native call writes must fit within these 32
            // bytes.
            byte[] ByteArr = new byte[32];
            NativeMethods.pac_i8088W_GetLibDate(ByteArr);
            // For example, if the native side writes 0x41 0x42 and leaves the rest zero, the
            // result is "AB" followed by 30 NUL characters, so its Length is 32.
            return AscArr2Str(ByteArr);
        }

        public static short Init(int slot)
        {
            return NativeMethods.pac_i8088W_Init(slot);
        }

        /// <summary>
        /// Converts the ASCII bytes to UTF-16 bytes and then decodes those, which gives the same
        /// string as decoding them as ASCII directly. Bytes above 0x7F become '?', and a null array
        /// makes Encoding.Convert throw ArgumentNullException.
        /// </summary>
        private static string AscArr2Str(byte[] b)
        {
            return Encoding.Unicode.GetString(Encoding.Convert(Encoding.ASCII, Encoding.Unicode, b));
        }

        /// <summary>
        /// Decodes the buffer as little-endian UTF-16, two bytes per character:
        /// {0x41,0x00,0x42,0x00} gives "AB". A trailing odd byte cannot form a character and
        /// decodes to U+FFFD, and a null buffer throws when Length is read.
        /// </summary>
        public static string Arr2Str(byte[] buffer)
        {
            return new UnicodeEncoding().GetString(buffer, 0, buffer.Length);
        }

        public static short SetPWMDutyCount(int slot, int ch, uint Hi, uint Lo)
        {
            return NativeMethods.pac_i8088W_SetPWMDutyCount( slot, ch, Hi, Lo);
        }

        public static short SetPWMDuty(int slot, int ch, uint hz, ushort duty)
        {
            return NativeMethods.pac_i8088W_SetPWMDuty(slot, ch, hz, duty);
        }

        public static short SetPWMDuty_Deci(int slot, int ch, uint deci_Hz, ushort deci_duty)
        {
            return NativeMethods.pac_i8088W_SetPWMDuty_Deci(slot, ch, deci_Hz, deci_duty);
        }

        public static short SetPWMDuty_Float(int slot, int ch, float f_hz, float f_duty)
        {
            return NativeMethods.pac_i8088W_SetPWMDuty_Float(slot, ch, f_hz, f_duty);
        }

        /// <summary>
        /// Reads back two values through ref parameters that mirror the deci_Hz and deci_duty
        /// arguments of SetPWMDuty_Deci. The caller's variables are replaced by whatever the native
        /// side stores.
        /// </summary>
        public static short GetRealPWMDuty_Deci(int slot, int ch, ref uint deci_Hz, ref ushort deci_duty)
        {
            return NativeMethods.pac_i8088W_GetRealPWMDuty_Deci(slot, ch, ref deci_Hz, ref deci_duty);
        }

        public static short SetPWMCountMode(int slot, int ch, byte countMode)
        {
            return NativeMethods.pac_i8088W_SetPWMCountMode(slot, ch, countMode);
        }

        public static short SetBurstCount(int slot, int ch, ushort burstCount)
        {
            return NativeMethods.pac_i8088W_SetBurstCount(slot, ch, burstCount);
        }

        public static short PWM_Start(int slot, int ch)
        {
            return NativeMethods.pac_i8088W_PWM_Start(slot, ch);
        }

        public static short PWM_Stop(int slot, int ch)
        {
            return NativeMethods.pac_i8088W_PWM_Stop(slot, ch);
        }
        public static short SetSyncChannel(int slot, int ch, short enBit)
        {
            return NativeMethods.pac_i8088W_SetSyncChannel(slot, ch, enBit);
        }

        /// <summary>
        /// The ref keyword only passes the caller's variable by reference. The native side fills
        /// the existing array's elements and never replaces the array the caller holds.
        /// </summary>
        public static short GetSyncChannel(int slot, int ch, ref short[] sycArr)
        {
            return NativeMethods.pac_i8088W_GetSyncChannel(slot, ch, sycArr);
        }

        public static short Sync_Start(int slot)
        {
            return NativeMethods.pac_i8088W_Sync_Start(slot);
        }
        public static short Sync_Stop(int slot)
        {
            return NativeMethods.pac_i8088W_Sync_Stop(slot);
        }

        public static short SetHardwareTrigChannel(int slot, int ch, int triggerState)
        {
            return NativeMethods.pac_i8088W_SetHardwareTrigChannel(slot, ch, triggerState);
        }

        public static short GetHardwareTrigChannel(int slot, int ch, ref int triggerState)
        {
            return NativeMethods.pac_i8088W_GetHardwareTrigChannel(slot, ch, ref triggerState);
        }

        /// <summary>
        /// The caller allocates diBitArr, and its length is neither checked nor passed, so it must
        /// be large enough for everything the native call writes.
        /// </summary>
        public static short GetDI(int slot, ref int diVal, int[] diBitArr)
        {
            return NativeMethods.pac_i8088W_GetDI(slot, ref diVal, diBitArr);
        }

        /// <summary>
        /// Follows the same pattern as GetDI: one scalar comes back through ref and the
        /// caller-supplied array is filled in place.
        /// </summary>
        public static short GetPWMActiveState(int slot, ref int pwmOutputState, int[] activeArray)
        {
            return NativeMethods.pac_i8088W_GetPWMActiveState(slot, ref pwmOutputState, activeArray);
        }

        public static short SetLowPassFilter(int slot, int val)
        {
            return NativeMethods.pac_i8088W_SetLowPassFilter( slot, val);
        }

        public static short GetLowPassFilter(int slot, ref int val)
        {
            return NativeMethods.pac_i8088W_GetLowPassFilter(slot, ref val);
        }

        /// <summary>
        /// The mode travels as a short in both directions, and GetPowerOnMode returns it through
        /// ref.
        /// </summary>
        public static short SetPowerOnMode(int slot, short mode)
        {
            return NativeMethods.pac_i8088W_SetPowerOnMode(slot, mode);
        }

        public static short GetPowerOnMode(int slot, ref short mode)
        {
            return NativeMethods.pac_i8088W_GetPowerOnMode(slot, ref mode);
        }

        /// <summary>
        /// The power-on and safe value pairs each write a uint by value and read it back through
        /// ref, with no masking or range check on this side.
        /// </summary>
        public static short WritePowerOnValue(int slot, uint DOval)
        {
            return NativeMethods.pac_i8088W_WritePowerOnValue(slot, DOval);
        }

        public static short ReadPowerOnValue(int slot, ref uint DOval)
        {
            return NativeMethods.pac_i8088W_ReadPowerOnValue(slot, ref DOval);
        }

        public static short WriteSafeValue(int slot, uint DOval)
        {
            return NativeMethods.pac_i8088W_WriteSafeValue(slot, DOval);
        }

        public static short ReadSafeValue(int slot, ref uint DOval)
        {
            return NativeMethods.pac_i8088W_ReadSafeValue(slot, ref DOval);
        }

        public static short SetModuleWDTConfig(int slot, short enStatus, ushort wdtTimeout, int is_Overwrite)
        {
            return NativeMethods.pac_i8088W_SetModuleWDTConfig(slot, enStatus, wdtTimeout, is_Overwrite);
        }

        public static short GetModuleWDTConfig(int slot, ref short enStatus, ref ushort wdtTimeout, ref int is_Overwrite)
        {
            return NativeMethods.pac_i8088W_GetModuleWDTConfig(slot, ref enStatus, ref wdtTimeout, ref is_Overwrite);
        }

        /// <summary>
        /// Each of these three calls takes only the slot and returns the native short directly.
        /// GetModuleWDTStatus has no ref parameter, so its return value is the only thing it
        /// reports.
        /// </summary>
        public static short RefreshModuleWDT(int slot)
        {
            return NativeMethods.pac_i8088W_RefreshModuleWDT(slot);
        }

        public static short GetModuleWDTStatus(int slot)
        {
            return NativeMethods.pac_i8088W_GetModuleWDTStatus(slot);
        }

        public static short ResetModuleWDT(int slot)
        {
            return NativeMethods.pac_i8088W_ResetModuleWDT(slot);
        }
    }
}
