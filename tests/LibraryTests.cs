/*
 * Checks behavior seen from outside: both loggers keep message order, hex output is padded but
 * long output is not cut, parsing rejects a 0x prefix, and calHex stays in range.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Library;
using Xunit;

public class LibraryTests
{
    [Fact]
    public void TxtFileLoggerAppendsTimestampedLines()
    {
        // A fresh random folder keeps a log from an earlier run out of the file, which would break
        // the two-line count.
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, "log.txt");
        Logger logger = new Logger_TxtFile(path);
        logger.Print("first");
        logger.Print("second");
        string[] lines = File.ReadAllLines(path);
        Assert.Equal(2, lines.Length);
        // Only the ending is checked because the timestamp before it changes from run to run.
        Assert.EndsWith(": first", lines[0]);
        Assert.EndsWith(": second", lines[1]);
        Directory.Delete(dir, true);
    }

    [Fact]
    public void TextBoxLoggerPutsNewLineBeforeEachMessage()
    {
        var tb = new TextBox { Multiline = true };
        Logger logger = new Logger_TextBox(tb);
        logger.Print("first");
        logger.Print("second");
        // The newline comes before each message, so the text starts with a newline and has none at
        // the end.
        Assert.Equal(Environment.NewLine + "first" + Environment.NewLine + "second", tb.Text);
    }

    [Fact]
    public void DecToHexPadsButDoesNotCut()
    {
        Assert.Equal("00FF", UIMath.DecToHex(255, 4));
        Assert.Equal("FF", UIMath.DecToHex(255, 1));
    }

    [Fact]
    public void HexToDecTakesEitherCaseButNoPrefix()
    {
        Assert.Equal(255L, UIMath.HexToDec("FF"));
        Assert.Equal(255L, UIMath.HexToDec("ff"));
        Assert.Throws<FormatException>(() => UIMath.HexToDec("0xFF"));
    }

    [Fact]
    public void CalHexGivesThreeDigitsInRangeForMax1000()
    {
        string s = Randomize.calHex(1000);
        Assert.Equal(3, s.Length);
        Assert.InRange(UIMath.HexToDec(s), 1, 999);
    }
}
