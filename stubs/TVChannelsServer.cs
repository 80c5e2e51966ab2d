// Stand-in for the TV tuner's COM server: answers from its channels, each "name number signal".
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using VIDEOCAPLib;

class TVChannelsServer : ITVChannels {
    string[][] channels;

    // Mono has no CLSID registry: new TVChannelsClass() asks this table.
    public TVChannelsServer(params string[] channels) {
        this.channels = Array.ConvertAll(channels, c => c.Split());
        var table = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static);
        ((Hashtable)table.GetValue(null))[typeof(TVChannelsClass)] = (ObjectCreationDelegate)(o => Marshal.GetIUnknownForObject(this));
    }
    public short FindChannel(string strTVChannel) => (short)Array.FindIndex(channels, c => c[0] == strTVChannel);
    public string FindChannelNo(short index) => channels[index][1];
    public int FindChannelSignal(short index) => int.Parse(channels[index][2]);
    public IEnumerator GetEnumerator() { foreach (var c in channels) yield return c[0]; }
}
