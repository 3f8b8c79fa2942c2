// Stand-in for Unity's ad service (UnityEngine.Advertisements); no ads are fetched or shown
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Show()
        {
            Console.WriteLine("(anúncio exibido)");
        }
    }
}
