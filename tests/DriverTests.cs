using System;
using System.IO;
using MFG.COMDLL;
using NetworkSetup;
using Xunit;

// The driver stand-ins keep static state, so every test that uses them stays in this one class.
public class DriverTests
{
    /// <summary>
    /// All registry tests share this key path, so a value written by one test stays readable in the
    /// others.
    /// </summary>
    const string Path = @"Software\NetworkSetup\Test";

    [Fact]
    public void VersionsComeFromThePhone()
    {
        string os, modem;
        UtilTestCVB.Default.MsgOSVersion("OS", out os);
        UtilTestCVB.Default.GetRPCVersion(0, out modem);
        Assert.Equal(CCallTestComObject.OSVersion, os);
        Assert.Equal(CCallTestComObject.ModemVersion, modem);
    }

    [Fact]
    public void TouchStartsACallThatHangUpAndAnswerEnd()
    {
        UtilTestCVB util = UtilTestCVB.Default;
        int now = 0, before = 0;

        util.TouchCallButtonEvent(240, 700);
        util.GetCallStatusFunction(ref now, ref before);
        Assert.Equal(1, now);

        util.HangUpFunction();
        util.GetCallStatusFunction(ref now, ref before);
        Assert.Equal((0, 1), (now, before));

        util.TouchCallButtonEvent(240, 700);
        util.MyAnswerCall();
        util.GetCallStatusFunction(ref now, ref before);
        // The second touch gives (1, 0), and MyAnswerCall must end the call the way a hang-up
        // does, giving (0, 1).
        Assert.Equal((0, 1), (now, before));
    }

    [Fact]
    public void BandSettingIsKeptAndAnnounced()
    {
        StringWriter output = new StringWriter();
        TextWriter saved = Console.Out;
        // SetBandSetting reports its result on standard output, which is captured here and
        // restored in finally even if the call throws.
        Console.SetOut(output);
        try
        {
            UtilTestCVB.Default.SetBandSetting(3);
        }
        finally
        {
            Console.SetOut(saved);
        }
        Assert.Equal(3, CCallTestComObject.Band);
        Assert.Contains("Band Setting Success", output.ToString());
    }

    [Fact]
    public void RegistryReadsBackWhatWasWritten()
    {
        UtilTestCVB util = UtilTestCVB.Default;
        string text;
        int code;

        util.SetRegistry("Name", Path, "abc", out code);
        Assert.Equal(0, code);
        util.GetRegistry("Name", 0, Path, out text, out code);
        Assert.Equal(("abc", 0), (text, code));

        util.SetRegistryDWORD("Count", Path, 42, out code);
        Assert.Equal(0, code);
        util.GetRegistryDWORD("Count", 0, Path, out text, out code);
        Assert.Equal(("42", 0), (text, code));
        util.GetRegistryBinary(Path, "Count", out text, out code);
        // BitConverter writes the int in machine byte order, so 42 reads as 2A000000 only on a
        // little-endian machine, where the low byte comes first.
        Assert.Equal(("2A000000", 0), (text, code));
    }

    [Fact]
    public void MissingRegistryValueGivesACodeAndNoText()
    {
        UtilTestCVB util = UtilTestCVB.Default;
        string text;
        int code;

        util.GetRegistry("Missing", 0, Path, out text, out code);
        Assert.Equal("", text);
        Assert.NotEqual(0, code);

        util.GetRegistryBinary(Path, "Missing", out text, out code);
        Assert.Equal("", text);
        Assert.NotEqual(0, code);

        util.GetRegistryDWORD("Missing", 0, Path, out text, out code);
        Assert.NotEqual(0, code);
    }

    [Fact]
    public void ManufacturingTestDriverFollowsTheOSVersion()
    {
        try
        {
            CCallTestComObject.OSVersion = "8.0.10211";
            // Version 8.0 is neither 7.0 nor 7.10, so the white-list check fails; Assert.Throws
            // also needs the thrown type to be exactly Exception.
            Exception failure = Assert.Throws<Exception>(() => GALRALIO_EM_OTHER_COMBridge.Initialize());
            Assert.Equal("Failed to create MfgTest COM object\r\nDevice version is not on the white list", failure.Message);

            CCallTestComObject.OSVersion = "7.0.7004";
            GALRALIO_EM_OTHER_COMBridge.Initialize();
            Assert.Equal("WP7STIDriver.dll", GALRALIO_EM_OTHER_COMBridge.loadSTIDLL);
            Assert.NotNull(GALRALIO_EM_OTHER_COMBridge.MfgTestInterface);

            CCallTestComObject.OSVersion = "7.10.7720";
            GALRALIO_EM_OTHER_COMBridge.Initialize();
            Assert.Equal("WP7STIDriver_mango.dll", GALRALIO_EM_OTHER_COMBridge.loadSTIDLL);
        }
        finally
        {
            // Other tests read the static OSVersion, so it is reset even when an assertion fails.
            CCallTestComObject.OSVersion = "7.10.7720";
        }
    }

    [Fact]
    public void SystemInfoBridgeGivesItsInterface()
    {
        Assert.NotNull(new GALRALIO_EM_OTHER_EGMCOMBridge().cominterface);
    }

    [Fact]
    public void RegistryDataLibraryLoadsItsDriver()
    {
        CComDLLWp7Com_RegDataLoad load = new CComDLLWp7Com_RegDataLoad();
        Assert.NotNull(load.comBridgeClass);
        Assert.NotNull(load.cWp7Com_RegData_Calss);
        Assert.NotNull(load.iWp7Com_RegData);
    }
}
