// Stand-in for the RAIN AI plug-in's random source: the game hands RAIN its own seeded generator (Random.Set) so
// that its battles replay alike.
namespace RAIN.Utility
{
    public interface IRandom
    {
        float value { get; }

        float Range(float min, float max);

        int Range(int min, int max);
    }

    public static class Random
    {
        public static IRandom Instance { get; private set; }

        public static void Set(IRandom random)
        {
            Instance = random;
        }
    }
}
