/*
 * Builds a scene whose manager flags follow the "services" and "iap" arguments, then fills a
 * dialog's text fields, prints them and clicks its button.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Zalrotro;

public static class Program
{
    public static void Main(string[] args)
    {
        var scene = new GameObject();
        var manager = scene.AddComponent<IntegrationManager>();
        manager.hasServices = args.Contains("services");
        manager.hasInappPurchases = args.Contains("iap");
        // AddComponent runs Awake and Start at once, so the manager and its flags are ready before
        // Initializer starts.
        scene.AddComponent<Initializer>();

        var dialog = new GameObject().AddComponent<DialogBox>();
        dialog.TitleTxt = new Text();
        dialog.DescTxt = new Text();
        dialog.BtnTxt = new Text();
        dialog.AcceptBtn = new Button();
        dialog.setDialog("Welcome", "Ready?", "OK", "ok");
        Console.WriteLine(dialog.TitleTxt.text + "\n" + dialog.DescTxt.text + "\n" + dialog.BtnTxt.text);
        dialog.AcceptBtn.onClick.Invoke();
    }
}
