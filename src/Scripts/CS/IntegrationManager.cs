/*
 * Exposes the last awakened manager through a static field, carrying the services and
 * in-app-purchase flags, and hands scene loads to SceneManager.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Zalrotro
{
    public class IntegrationManager : MonoBehaviour
    {
        public static IntegrationManager Instance;

        public bool hasServices;
        public bool hasInappPurchases;

        void Awake()
        {
            Instance = this;
        }

        public void LoadScene(string sceneName)
        {
            SceneManager.LoadScene(sceneName);
        }
    }
}
