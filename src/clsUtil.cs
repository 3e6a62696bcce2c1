using System.Globalization;

/// <summary>
/// Program-wide settings. ci is the culture that Program.Main gives the UI thread: Turkish, with
/// a comma as decimal separator, which CalculateCls.ConvertDouble2String and DatabaseClass's
/// number parsing rely on.
/// </summary>
public static class clsUtil
{
    public static CultureInfo ci = new CultureInfo("tr-TR");
}
