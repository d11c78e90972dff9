// Stand-ins for the Ultimate Mobile and Android Native plug-ins.
using System;

public enum UM_ConnectionState { DISCONNECTED, CONNECTED }

public class UM_GameServiceManager
{
    public static event Action OnPlayerConnected;
    public static event Action OnPlayerDisconnected;
    public static UM_GameServiceManager Instance = new UM_GameServiceManager();

    public UM_ConnectionState ConnectionSate;

    public void Connect()
    {
        ConnectionSate = UM_ConnectionState.CONNECTED;
        OnPlayerConnected?.Invoke();
    }
}

public class UM_BillingConnectionResult { }

public class UM_InAppPurchaseManager
{
    public static UM_InAppPurchaseManager Client = new UM_InAppPurchaseManager();

    public event Action<UM_BillingConnectionResult> OnServiceConnected;

    public void Connect() => OnServiceConnected?.Invoke(new UM_BillingConnectionResult());
}

public static class AndroidNativeUtility
{
    /// <summary>
    /// Prints to the console instead of showing the plug-in's native preloader dialog.
    /// </summary>
    public static void ShowPreloader(string title, string message) => Console.WriteLine("Preloader: " + title + " / " + message);

    public static void HidePreloader() => Console.WriteLine("Preloader hidden");
}
