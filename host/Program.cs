// The start, as Unity would do it: it gets its body with the start issue (InitGame under the engine stand-in).
public static class Program
{
    public static int Main(string[] args)
    {
        return 0;
    }
}
