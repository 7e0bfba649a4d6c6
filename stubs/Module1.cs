// Stands in for the native GOVOC voice engine, which can't be had here: each engine entry point
// writes one line naming the call and its values, and tm copies the 36-byte block.
using System;

internal static class Module1
{
    public static void GOVOC_install()
    {
        Console.WriteLine("GOVOC_install");
    }

    public static void lt(int rest, int freq, int echo)
    {
        Console.WriteLine("lt rest=" + rest + " freq=" + freq + " echo=" + echo);
    }

    public static void GOVOC_setVolume(int value)
    {
        Console.WriteLine("GOVOC_setVolume value=" + value);
    }

    public static void talledFolder()
    {
        Console.WriteLine("talledFolder");
    }

    public static unsafe void tm(NativeBlock* destination, NativeBlock* source)
    {
        Buffer.MemoryCopy(source, destination, sizeof(NativeBlock), sizeof(NativeBlock));
    }
}
