/*
 * xUnit tests that run Program.Main with console output captured and check the printed text for
 * every mix of the services and iap arguments.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class GameTests
{
    public GameTests()
    {
        // Replaces the static service manager so its connection state does not carry over between
        // tests.
        UM_GameServiceManager.Instance = new UM_GameServiceManager();
    }

    static string Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString();
    }

    [Theory]
    [InlineData()]
    [InlineData("iap")]
    [InlineData("services")]
    [InlineData("services", "iap")]
    public void Start_loads_MainMenu_on_each_path(params string[] args)
    {
        // Only runs with "services" are expected to show the preloader before it is hidden.
        var preloader = args.Contains("services") ? "Preloader: Loading / Please wait...\n" : "";
        Assert.StartsWith(preloader + "Preloader hidden\nLoaded MainMenu\n", Run(args));
    }

    [Fact]
    public void Dialog_shows_its_texts_and_closes_on_click()
    {
        Assert.EndsWith("Welcome\nReady?\nOK\nDestroyed UnityEngine.GameObject\n", Run());
    }
}
