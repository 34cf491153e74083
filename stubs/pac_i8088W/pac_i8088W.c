/* Stand-in for pac_i8088W_UWP_x64.dll, the I-8088W module maker's driver library,
 * so that the programs run without the module. It is not the maker's code: it keeps
 * each module's state in memory, as the pac8088W wrapper's calls describe it.
 * Settings: I8088W_SLOTS, the slots holding a module (comma-separated, default "0");
 * I8088W_DI, the 8 digital inputs as a number (bit n = DI n, default 0). */
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define LIB_VERSION      0x0100
#define FIRMWARE_VERSION 0x0103
#define MODULE_CLOCK_HZ  16000000.0 /* the clock that SetPWMDutyCount's counts tick in */
#define SLOTS    8
#define CHANNELS 8

typedef struct
{
   double hz, duty, started;
   unsigned char countMode;
   unsigned short burstCount;
   int trigger, active;
   short sync;
} channel;

typedef struct
{
   channel ch[CHANNELS];
   int lowPassFilter, wdtOverwrite, wdtTripped;
   short powerOnMode, wdtEnabled;
   unsigned short wdtTimeout;
   unsigned powerOnValue, safeValue;
   double wdtCountFrom;
} module;

static module modules[SLOTS];

static double now(void)
{
   struct timespec t;
   clock_gettime(CLOCK_MONOTONIC, &t);
   return t.tv_sec + t.tv_nsec / 1e9;
}

/* the module at this slot, or NULL where I8088W_SLOTS names none */
static module *at(int slot)
{
   const char *env = getenv("I8088W_SLOTS");
   char list[64], *p;
   if (slot < 0 || slot >= SLOTS)
      return NULL;
   strncpy(list, env ? env : "0", sizeof list - 1);
   list[sizeof list - 1] = 0;
   for (p = strtok(list, ","); p; p = strtok(NULL, ","))
      if (atoi(p) == slot)
         return &modules[slot];
   return NULL;
}

/* the channel, with a finished burst stopped, or NULL */
static channel *chan(int slot, int ch)
{
   module *m = at(slot);
   channel *c;
   if (!m || ch < 0 || ch >= CHANNELS)
      return NULL;
   c = &m->ch[ch];
   if (c->active && c->countMode == 0 && c->hz > 0 && now() - c->started >= c->burstCount / c->hz)
      c->active = 0;
   return c;
}

static short setDuty(int slot, int ch, double hz, double duty)
{
   channel *c = chan(slot, ch);
   if (!c || hz <= 0 || duty < 0 || duty > 100)
      return -1;
   c->hz = hz;
   c->duty = duty;
   return 0;
}

static void start(channel *c, int on)
{
   c->active = on;
   c->started = now();
}

/* the watchdog's state brought up to now */
static module *wdt(int slot)
{
   module *m = at(slot);
   if (m && m->wdtEnabled && now() - m->wdtCountFrom > m->wdtTimeout / 10.0)
      m->wdtTripped = 1;
   return m;
}

short pac_i8088W_GetLibVersion(void) { return LIB_VERSION; }

void pac_i8088W_GetLibDate(char *libDate)
{
   memset(libDate, 0, 32);
   strncpy(libDate, __DATE__, 31);
}

short pac_i8088W_GetFirmwareVersion(int slot) { return at(slot) ? FIRMWARE_VERSION : -1; }

short pac_i8088W_Init(int slot) { return at(slot) ? 0 : -1; }

short pac_i8088W_SetPWMDutyCount(int slot, int ch, unsigned hi, unsigned lo)
{
   double sum = (double)hi + lo;
   return sum ? setDuty(slot, ch, MODULE_CLOCK_HZ / sum, hi * 100.0 / sum) : -1;
}

short pac_i8088W_SetPWMDuty(int slot, int ch, unsigned hz, unsigned short duty) { return setDuty(slot, ch, hz, duty); }

short pac_i8088W_SetPWMDuty_Deci(int slot, int ch, unsigned deciHz, unsigned short deciDuty) { return setDuty(slot, ch, deciHz / 10.0, deciDuty / 10.0); }

short pac_i8088W_SetPWMDuty_Float(int slot, int ch, float hz, float duty) { return setDuty(slot, ch, hz, duty); }

short pac_i8088W_GetRealPWMDuty_Deci(int slot, int ch, unsigned *deciHz, unsigned short *deciDuty)
{
   channel *c = chan(slot, ch);
   if (!c)
      return -1;
   *deciHz = (unsigned)(c->hz * 10 + 0.5);
   *deciDuty = (unsigned short)(c->duty * 10 + 0.5);
   return 0;
}

short pac_i8088W_SetPWMCountMode(int slot, int ch, unsigned char countMode)
{
   channel *c = chan(slot, ch);
   if (!c)
      return -1;
   c->countMode = countMode;
   return 0;
}

short pac_i8088W_SetBurstCount(int slot, int ch, unsigned short burstCount)
{
   channel *c = chan(slot, ch);
   if (!c)
      return -1;
   c->burstCount = burstCount;
   return 0;
}

short pac_i8088W_PWM_Start(int slot, int ch)
{
   channel *c = chan(slot, ch);
   if (!c)
      return -1;
   start(c, 1);
   return 0;
}

short pac_i8088W_PWM_Stop(int slot, int ch)
{
   channel *c = chan(slot, ch);
   if (!c)
      return -1;
   c->active = 0;
   return 0;
}

short pac_i8088W_SetSyncChannel(int slot, int ch, short enBit)
{
   channel *c = chan(slot, ch);
   if (!c)
      return -1;
   c->sync = enBit;
   return 0;
}

short pac_i8088W_GetSyncChannel(int slot, int ch, short *sycArr)
{
   module *m = at(slot);
   int i;
   if (!m || ch < 0 || ch >= CHANNELS)
      return -1;
   for (i = 0; i < CHANNELS; i++)
      sycArr[i] = m->ch[i].sync;
   return 0;
}

static short syncAll(int slot, int on)
{
   module *m = at(slot);
   int i;
   if (!m)
      return -1;
   for (i = 0; i < CHANNELS; i++)
      if (m->ch[i].sync)
         start(&m->ch[i], on);
   return 0;
}

short pac_i8088W_Sync_Start(int slot) { return syncAll(slot, 1); }

short pac_i8088W_Sync_Stop(int slot) { return syncAll(slot, 0); }

short pac_i8088W_SetHardwareTrigChannel(int slot, int ch, int triggerState)
{
   channel *c = chan(slot, ch);
   if (!c)
      return -1;
   c->trigger = triggerState;
   return 0;
}

short pac_i8088W_GetHardwareTrigChannel(int slot, int ch, int *triggerState)
{
   channel *c = chan(slot, ch);
   if (!c)
      return -1;
   *triggerState = c->trigger;
   return 0;
}

short pac_i8088W_GetDI(int slot, int *diVal, int *diBitArr)
{
   const char *env = getenv("I8088W_DI");
   int i;
   if (!at(slot))
      return -1;
   *diVal = env ? (int)strtol(env, NULL, 0) & 0xFF : 0;
   for (i = 0; i < 8; i++)
      diBitArr[i] = (*diVal >> i) & 1;
   return 0;
}

short pac_i8088W_GetPWMActiveState(int slot, int *pwmOutputState, int *activeArray)
{
   int i;
   if (!at(slot))
      return -1;
   *pwmOutputState = 0;
   for (i = 0; i < CHANNELS; i++)
   {
      activeArray[i] = chan(slot, i)->active;
      *pwmOutputState |= activeArray[i] << i;
   }
   return 0;
}

short pac_i8088W_SetLowPassFilter(int slot, int val)
{
   module *m = at(slot);
   if (!m)
      return -1;
   m->lowPassFilter = val;
   return 0;
}

short pac_i8088W_GetLowPassFilter(int slot, int *val)
{
   module *m = at(slot);
   if (!m)
      return -1;
   *val = m->lowPassFilter;
   return 0;
}

short pac_i8088W_SetPowerOnMode(int slot, short mode)
{
   module *m = at(slot);
   if (!m)
      return -1;
   m->powerOnMode = mode;
   return 0;
}

short pac_i8088W_GetPowerOnMode(int slot, short *mode)
{
   module *m = at(slot);
   if (!m)
      return -1;
   *mode = m->powerOnMode;
   return 0;
}

short pac_i8088W_WritePowerOnValue(int slot, unsigned doVal)
{
   module *m = at(slot);
   if (!m)
      return -1;
   m->powerOnValue = doVal;
   return 0;
}

short pac_i8088W_ReadPowerOnValue(int slot, unsigned *doVal)
{
   module *m = at(slot);
   if (!m)
      return -1;
   *doVal = m->powerOnValue;
   return 0;
}

short pac_i8088W_WriteSafeValue(int slot, unsigned doVal)
{
   module *m = at(slot);
   if (!m)
      return -1;
   m->safeValue = doVal;
   return 0;
}

short pac_i8088W_ReadSafeValue(int slot, unsigned *doVal)
{
   module *m = at(slot);
   if (!m)
      return -1;
   *doVal = m->safeValue;
   return 0;
}

short pac_i8088W_SetModuleWDTConfig(int slot, short enStatus, unsigned short wdtTimeout, int isOverwrite)
{
   module *m = wdt(slot);
   if (!m)
      return -1;
   m->wdtEnabled = enStatus;
   m->wdtTimeout = wdtTimeout;
   m->wdtOverwrite = isOverwrite;
   m->wdtCountFrom = now();
   return 0;
}

short pac_i8088W_GetModuleWDTConfig(int slot, short *enStatus, unsigned short *wdtTimeout, int *isOverwrite)
{
   module *m = at(slot);
   if (!m)
      return -1;
   *enStatus = m->wdtEnabled;
   *wdtTimeout = m->wdtTimeout;
   *isOverwrite = m->wdtOverwrite;
   return 0;
}

short pac_i8088W_RefreshModuleWDT(int slot)
{
   module *m = wdt(slot);
   if (!m)
      return -1;
   m->wdtCountFrom = now();
   return 0;
}

short pac_i8088W_GetModuleWDTStatus(int slot)
{
   module *m = wdt(slot);
   return m ? m->wdtTripped : -1;
}

short pac_i8088W_ResetModuleWDT(int slot)
{
   module *m = at(slot);
   if (!m)
      return -1;
   m->wdtTripped = 0;
   m->wdtCountFrom = now();
   return 0;
}
