/*
 * Builds one line from the hex helpers, logs it to a file and a text box, then prints the box.
 */
using System;
using System.Windows.Forms;
using Library;

class Program
{
    static void Main(string[] args)
    {
        var tb = new TextBox { Multiline = true };
        // Needs args[0] as the log path; running with none throws.
        Logger file = new Logger_TxtFile(args[0]);
        Logger box = new Logger_TextBox(tb);
        string hex = UIMath.DecToHex(255, 4);
        string line = "DecToHex(255, 4) = " + hex + ", HexToDec(" + hex + ") = " + UIMath.HexToDec(hex)
            + ", calHex(1000) = " + Randomize.calHex(1000);
        file.Print(line);
        box.Print(line);
        Console.WriteLine(tb.Text);
    }
}
