/*
 * Starts the program with Form1 as its main window, ending when it closes.
 */
using System;
using System.Windows.Forms;

namespace i8088W_Basic_Info_Csharp
{
   static class Program
   {
      [STAThread]
      static void Main()
      {
         Application.Run(new Form1());
      }
   }
}
