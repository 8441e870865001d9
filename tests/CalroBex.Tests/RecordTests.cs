/*
 * Round-trips four record types through the byte stream, using per-type offset tables to fill,
 * construct and compare fields by raw pointer. In each table the strings sit 28 bytes apart and
 * the last field ends at the record size; for example, the 108-byte status ends with strings at 52
 * and 80.
 */
using System.Linq;
using Xunit;

public unsafe class RecordTests
{
    /// <summary>
    /// Gives each Module1 write or read call the same shape, so RoundTrip can take any record type.
    /// </summary>
    delegate CAcByteStream* Transfer(CAcByteStream* stream, byte* record);

    // A record's layout: its size and the offsets of its 32-bit, 16-bit and string fields.
    class Layout
    {
        public int Size;
        public int[] Ints = new int[0], Shorts = new int[0], Strings = new int[0];
    }

    /// <summary>
    /// The strings at 4 to 88 take 28 bytes each and end at 116, where the last three ints begin.
    /// </summary>
    static readonly Layout Profile = new Layout { Size = 128, Ints = new[] { 0, 116, 120, 124 }, Strings = new[] { 4, 32, 60, 88 } };
    /// <summary>
    /// The shorts at 292, 294 and 296 take 2 bytes each before the int at 300, and the final string
    /// at 424 ends at 452.
    /// </summary>
    static readonly Layout Adapter = new Layout
    {
        Size = 452,
        Ints = new[] { 280, 284, 288, 300, 332, 420 },
        Shorts = new[] { 292, 294, 296 },
        Strings = new[] { 0, 28, 56, 84, 112, 140, 168, 196, 224, 252, 304, 336, 364, 392, 424 },
    };
    static readonly Layout Status = new Layout { Size = 108, Ints = Enumerable.Range(0, 13).Select(i => i * 4).ToArray(), Strings = new[] { 52, 80 } };
    static readonly Layout Network = new Layout { Size = 56, Ints = new[] { 28, 32, 36, 40, 44, 48, 52 }, Strings = new[] { 0 } };

    [Fact]
    public void ProfileDetailsRoundTrip() => RoundTrip(Profile,
        (s, r) => Module1.WriteProfileDetails(s, (CAcGSMProfileDet*)r), (s, r) => Module1.ReadProfileDetails(s, (CAcGSMProfileDet*)r));

    [Fact]
    public void AdapterInformationRoundTrip() => RoundTrip(Adapter,
        (s, r) => Module1.WriteAdapterInformation(s, (CAcWanAdapterInformation*)r), (s, r) => Module1.ReadAdapterInformation(s, (CAcWanAdapterInformation*)r));

    [Fact]
    public void WanStatusRoundTrip() => RoundTrip(Status,
        (s, r) => Module1.WriteWanStatus(s, (CAcWanStatus*)r), (s, r) => Module1.ReadWanStatus(s, (CAcWanStatus*)r));

    [Fact]
    public void GsmNetworkInfoRoundTrip() => RoundTrip(Network,
        (s, r) => Module1.WriteGsmNetworkInfo(s, (CAcGSMNetworkInfo*)r), (s, r) => Module1.ReadGsmNetworkInfo(s, (CAcGSMNetworkInfo*)r));

    // Two records written one after the other, with a different value in every field, read back into
    // fresh records in the order written.
    static void RoundTrip(Layout layout, Transfer write, Transfer read)
    {
        byte* first = stackalloc byte[layout.Size], second = stackalloc byte[layout.Size];
        byte* firstRead = stackalloc byte[layout.Size], secondRead = stackalloc byte[layout.Size];
        Fill(layout, first, 100);
        Fill(layout, second, 200);
        Construct(layout, firstRead);
        Construct(layout, secondRead);
        // A zeroed stream starts empty, and reads consume it from the front.
        CAcByteStream stream = default;
        write(&stream, first);
        write(&stream, second);
        read(&stream, firstRead);
        read(&stream, secondRead);
        Assert.Equal(Fields(layout, first), Fields(layout, firstRead));
        Assert.Equal(Fields(layout, second), Fields(layout, secondRead));
    }

    static void Fill(Layout layout, byte* record, int seed)
    {
        // One counter runs through the ints, then the shorts, then the strings. For the network
        // table with seed 100, the ints get 100 to 106 and the string gets "field 107". The
        // largest table has 24 fields, so seeds 100 and 200 never overlap.
        int value = seed;
        foreach (int offset in layout.Ints)
            *(int*)(record + offset) = value++;
        foreach (int offset in layout.Shorts)
            *(ushort*)(record + offset) = (ushort)value++;
        foreach (int offset in layout.Strings)
            fixed (char* text = "field " + value++)
                Module1.ConstructWideString((std.WideString*)(record + offset), (ushort*)text);
    }

    static void Construct(Layout layout, byte* record)
    {
        // Only the strings need constructing before a read; the read overwrites the ints and
        // shorts.
        foreach (int offset in layout.Strings)
            Module1.ConstructWideString((std.WideString*)(record + offset));
    }

    /// <summary>
    /// Flattens a record to text in ints, shorts, strings order, so two records compare field by
    /// field.
    /// </summary>
    static string[] Fields(Layout layout, byte* record) =>
        layout.Ints.Select(o => (*(int*)(record + o)).ToString())
            .Concat(layout.Shorts.Select(o => (*(ushort*)(record + o)).ToString()))
            .Concat(layout.Strings.Select(o => new string((char*)Module1.GetWideStringText((std.WideString*)(record + o)))))
            .ToArray();
}
