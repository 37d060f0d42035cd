using System;
using System.Runtime.CompilerServices;

internal sealed class SharedResources
{
    private static KeyRegistry keyRegistry;
    [ThreadStatic]
    private static System.IO.Stream Resourcehtml;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public static EventDispatcher GetSession()
    {
        if (keyRegistry != null) return new EventDispatcher(keyRegistry);
        keyRegistry = new KeyRegistry();
        return new EventDispatcher(keyRegistry);
    }

    public static System.IO.Stream GetResourceStream()
    {
        if(Resourcehtml != null) return Resourcehtml;
        Resourcehtml = typeof(SharedResources).Assembly.GetManifestResourceStream("33cc3cb9172447feb326439f146700ba");
        return Resourcehtml;
    }
}
