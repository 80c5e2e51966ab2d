// Looks up the channels named, then lists all.
using System;
using VIDEOCAPLib;

class Example {
    static void Main(string[] args) {
        // The server object isn't kept; constructing it registers it, so the TVChannelsClass
        // created next is answered from these "name number signal" entries.
        new TVChannelsServer("News 101 90", "Sport 205 55", "Film 7 30");
        var channels = new TVChannelsClass();
        foreach (var name in args) {
            short i = channels.FindChannel(name);
            // A negative position means no match. Otherwise it indexes the other lookups, so
            // "Sport" gives position 1, number 205, signal 55.
            Console.WriteLine(i < 0 ? name + ": not found"
                : $"{name}: position {i}, number {channels.FindChannelNo(i)}, signal {channels.FindChannelSignal(i)}");
        }
        foreach (var name in channels) Console.WriteLine(name);
    }
}
