// Stand-in for the native DialogManager plug-in as the game calls it: the memory the process uses, for the scene
// loading logs (the managed heap here, there being no native side).
public class DialogManager
{
    static readonly DialogManager sInstance = new DialogManager();

    public static DialogManager Instance { get { return sInstance; } }

    public long UsedMemory()
    {
        return System.GC.GetTotalMemory(false);
    }
}
