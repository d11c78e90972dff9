/*
 * Connects to in-app purchase and game services as configured, then loads the first scene. Start
 * calls goToMainMenu, which subscribes to player events and begins the billing connection, or goes
 * straight to OnConnectFinished with a null result. OnConnectFinished starts the game service
 * connection when needed, or else loads the scene directly. Either player event loads the scene
 * and unsubscribes both handlers.
 */
using UnityEngine;

using Zalrotro;


namespace Zalrotro
{
    public class Initializer : MonoBehaviour
    {
        public string YourFirstGameLevelName  = "MainMenu";

        void Start()
        {
            goToMainMenu();
        }

        private void goToMainMenu()
        {
            if(IntegrationManager.Instance.hasServices) {
                // These are subscribed before billing connects, so a player event raised by the
                // later Connect call in OnConnectFinished is caught.
                UM_GameServiceManager.OnPlayerConnected += OnPlayerConnected;
                UM_GameServiceManager.OnPlayerDisconnected += OnPlayerDisconnected;
            }

            if (IntegrationManager.Instance.hasInappPurchases) {
                UM_InAppPurchaseManager.Client.OnServiceConnected += OnConnectFinished;
                UM_InAppPurchaseManager.Client.Connect();
            } else {
                OnConnectFinished(null);
            }
        }

        private void HidePreloader()
        {
            AndroidNativeUtility.HidePreloader();
            IntegrationManager.Instance.LoadScene(YourFirstGameLevelName);
        }

        void OnPlayerConnected()
        {
            AndroidNativeUtility.ShowPreloader("Loading", "Please wait...");
            HidePreloader();
            // Both handlers are removed so that a later connect or disconnect event does not load
            // the scene again.
            UM_GameServiceManager.OnPlayerConnected -= OnPlayerConnected;
            UM_GameServiceManager.OnPlayerDisconnected -= OnPlayerDisconnected;
        }

        void OnPlayerDisconnected()
        {
            AndroidNativeUtility.ShowPreloader("Loading", "Please wait...");
            HidePreloader();
            UM_GameServiceManager.OnPlayerDisconnected -= OnPlayerDisconnected;
            UM_GameServiceManager.OnPlayerConnected -= OnPlayerConnected;
        }

        void OnConnectFinished(UM_BillingConnectionResult result)
        {
            if(IntegrationManager.Instance.hasServices) {
                if(UM_GameServiceManager.Instance.ConnectionSate != UM_ConnectionState.CONNECTED) {
                    UM_GameServiceManager.Instance.Connect();
                }
            } else {
                HidePreloader();
            }

            UM_InAppPurchaseManager.Client.OnServiceConnected -= OnConnectFinished;
        }
    }
}
