using UnityEngine;
using UnityEngine.Advertisements;

// The scene's one ad object; EventoConfirmar reaches it through instance
public class AdsUnity : MonoBehaviour
{
    public static AdsUnity instance;

    void Awake()
    {
        instance = this;
    }

    public void ShowAds()
    {
        Advertisement.Show();
    }
}
