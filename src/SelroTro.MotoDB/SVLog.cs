using System;
using System.Diagnostics;
using System.IO;

namespace SelroTro.MotoDB
{
    /// <summary>
    /// The error log of the program (Slowniki.log beside it): creating one notes the time and the
    /// method that met the error.
    /// </summary>
    public class SVLog
    {
        public SVLog()
        {
            var metoda = new StackFrame(1).GetMethod();
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Slowniki.log"),
                $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} błąd w {metoda?.DeclaringType?.Name}.{metoda?.Name}{Environment.NewLine}");
        }
    }
}
