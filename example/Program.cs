using GoingVCClassLibrary;

// Drives the voice engine with rest, freq, echo and volume taken from the arguments.
static class Program
{
    static void Main(string[] args)
    {
        GoingVCCLRAdapter adapter = GoingVCCLRAdapter.Instance;
        adapter.install();
        adapter.setParam(int.Parse(args[0]), int.Parse(args[1]), int.Parse(args[2]));
        adapter.setVolume(int.Parse(args[3]));
        adapter.release();
    }
}
