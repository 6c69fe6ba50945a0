/*
 * Calls the program's private static LoadConf by reflection against a settings file that is
 * written or deleted beside the loaded assembly. It reports "accepted" or the name of the
 * exception that LoadConf threw, and the tests compare those names.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Xunit;

// The settings job through the program's own LoadConf, which reads ValmeRen.xml beside ValmeRen.exe.
public class SettingsTests {
    static readonly Type program = Assembly.Load("ValmeRen").GetType("ValmeRen.Program");
    static readonly string settings = Path.Combine(Path.GetDirectoryName(program.Assembly.Location), "ValmeRen.xml");

    static string LoadConf(string text) {
        File.Delete(settings);
        if (text != null)
            File.WriteAllText(settings, text);
        BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
        ((IList)program.GetField("cityNodes", flags).GetValue(null)).Clear();
        try {
            program.GetMethod("LoadConf", flags).Invoke(null, null);
            return "accepted";
        }
        catch (TargetInvocationException e) {
            // Invoke wraps whatever LoadConf throws, so the tests compare the type name of the
            // inner exception.
            return e.InnerException.GetType().Name;
        }
    }

    [Fact]
    public void MissingFileIsNotFound() {
        Assert.Equal("EConfigNotFoundException", LoadConf(null));
    }

    [Theory]
    [InlineData("<ValmeRen><City><Name>Moscow</Name><Code>RSXX0063</Code></City></ValmeRen>")]
    [InlineData("<ValmeRen><Error>Registry</Error><Update><Every>01:00:00</Every></Update></ValmeRen>")]
    [InlineData("<ValmeRen><City><Name>Moscow</Name>")]
    public void IncompleteOrMalformedFileIsInvalid(string text) {
        Assert.Equal("EConfigException", LoadConf(text));
    }

    [Fact]
    public void ShippedFileIsAccepted() {
        Assert.Equal("accepted", LoadConf(File.ReadAllText(Path.Combine(Run.Repo, "src", "ValmeRen.xml"))));
    }
}
