/*
 * Drives, through raw pointers, the vector of 56-byte network records that sits at byte 4 of a
 * 20-byte PLMNsIdentified block. Its first-record pointer is at byte 8, and byte 12 holds the end
 * of the filled records. Describe prints a record's wide string at byte 0 and its id at byte 28.
 */
using System;
using System.Linq;
using Xunit;

public unsafe class NetworkListTests
{
    static readonly std.forward_iterator_tag Forward = default;
    static readonly std._Nonscalar_ptr_iterator_tag Nonscalar = default;
    static readonly std._Range_checked_iterator_tag Checked = default;

    [Fact]
    public void ListHoldsTheNetworksFound()
    {
        byte* plmns = stackalloc byte[20];
        Module1.ClearPlmnsIdentified((PLMNsIdentified*)plmns);
        var vector = (std.NetworkInfoVector*)(plmns + 4);
        Assert.True(Module1.AllocateNetworkInfoVector(vector, 3));
        var first = (CAcGSMNetworkInfo*)*(int*)(plmns + 8);

        CAcGSMNetworkInfo network = Network("Telia", 7);
        *(int*)(plmns + 12) = (int)Module1.UninitFillNetworkInfo(vector, first, 3, &network);
        Assert.Equal(3u, Module1.GetNetworkInfoCount(vector));
        Assert.Equal(3u, Module1.GetNetworkInfoCapacity(vector));
        // Ids 0, 1 and 2 replace the fill's 7 so that the copies can be told apart.
        for (int i = 0; i < 3; i++)
            *(int*)((byte*)(first + i) + 28) = i;

        std.NetworkInfoIterator it, begin, end;
        Module1.GetNetworkInfoBegin(vector, &it);
        Module1.GetNetworkInfoBegin(vector, &begin);
        Module1.GetNetworkInfoEnd(vector, &end);
        var seen = new System.Collections.Generic.List<string>();
        // Both iterator types are 8 bytes, so the end check reads them as VectorIterator.
        for (; Module1.IteratorNotEquals((std.VectorIterator*)&it, (std.VectorIterator*)&end); Module1.AdvanceNetworkInfoIterator(&it, 1))
            seen.Add(Describe(Module1.GetIteratorValue(&it)));
        Assert.Equal(new[] { "Telia 0", "Telia 1", "Telia 2" }, seen);
        Assert.Equal(3, Module1.GetIteratorDifference(&end, (std.VectorIterator*)&begin));

        var copy = (CAcGSMNetworkInfo*)Module1.@new(3 * 56);
        // Constructs copies into raw @new memory and returns one past the last copy, copy + 3.
        Assert.True(Module1.UninitCopyNetworkInfo(vector, first, first + 3, copy) == copy + 3);
        Assert.Equal(new[] { "Telia 0", "Telia 1", "Telia 2" }, Describe(copy, 3));
        // Moves slots 0 and 1 so they end at slot 3, working back to front: slot 2 takes 1 before
        // slot 1 takes 0, giving 0, 0, 1.
        Module1.CopyRangeBackward(copy, copy + 2, copy + 3, Forward, Nonscalar, Checked);
        Assert.Equal(new[] { "Telia 0", "Telia 0", "Telia 1" }, Describe(copy, 3));
        // Vector slots 1 and 2 overwrite copy slots 0 and 1, and slot 2 keeps 1.
        Module1.CopyRangeForward(first + 1, first + 3, copy, Forward, Nonscalar, Checked);
        Assert.Equal(new[] { "Telia 1", "Telia 2", "Telia 1" }, Describe(copy, 3));
        CAcGSMNetworkInfo other = Network("Elisa", 9);
        Module1.FillNetworkInfoRange(copy + 1, copy + 3, &other);
        Assert.Equal(new[] { "Telia 1", "Elisa 9", "Elisa 9" }, Describe(copy, 3));
        // The records' strings are destroyed before delete frees the raw block.
        Module1.DestroyNetworkInfoRange(vector, copy, copy + 3);
        Module1.delete(copy);

        Module1.DestroyPlmnsIdentified((PLMNsIdentified*)plmns);
        // Destroying the block releases the vector's storage, so count and capacity read 0.
        Assert.Equal(0u, Module1.GetNetworkInfoCount(vector));
        Assert.Equal(0u, Module1.GetNetworkInfoCapacity(vector));
    }

    [Fact]
    public void CapacityOutsideTheLimitsAllocatesNothing()
    {
        byte* plmns = stackalloc byte[20];
        // Zeroes the stack block, so the pointer checks below start from 0.
        Module1.ClearPlmnsIdentified((PLMNsIdentified*)plmns);
        var vector = (std.NetworkInfoVector*)(plmns + 4);
        Assert.False(Module1.AllocateNetworkInfoVector(vector, 0));
        Assert.Equal(0u, Module1.GetNetworkInfoCapacity(vector));
        // One past the maximum throws InvalidOperationException and leaves the storage pointer at
        // 0.
        Assert.Throws<InvalidOperationException>(() => Module1.AllocateNetworkInfoVector(vector, Module1.GetMaxVectorSize(vector) + 1));
        Assert.Equal(0, *(int*)(plmns + 8));
    }

    [Fact]
    public void GsmNetworkInfoCopiesEveryField()
    {
        CAcGSMNetworkInfo source = Network("Telia", 7), target;
        Module1.InitGsmNetworkInfo(&target);
        Assert.Equal(0u, Module1.GetWideStringLength((std.WideString*)&target));
        // Offsets 32 to 52 each hold their own offset as a value; the id at 28 stays 7.
        for (int offset = 32; offset < 56; offset += 4)
            *(int*)((byte*)&source + offset) = offset;
        Module1.CopyGsmNetworkInfo(&target, &source);
        // Renaming the source after the copy leaves the target as Telia, so the name was copied,
        // not shared.
        fixed (char* text = "Elisa")
            Module1.AssignWideString((std.WideString*)&source, (ushort*)text);
        Assert.Equal("Telia 7", Describe(&target));
        for (int offset = 32; offset < 56; offset += 4)
            Assert.Equal(offset, *(int*)((byte*)&target + offset));
        Module1.DestroyGsmNetworkInfo(&source);
        Module1.DestroyGsmNetworkInfo(&target);
    }

    static CAcGSMNetworkInfo Network(string name, int id)
    {
        CAcGSMNetworkInfo network = default;
        fixed (char* text = name)
            Module1.ConstructWideString((std.WideString*)&network, (ushort*)text);
        *(int*)((byte*)&network + 28) = id;
        return network;
    }

    static string Describe(CAcGSMNetworkInfo* network) =>
        new string((char*)Module1.GetWideStringText((std.WideString*)network)) + " " + *(int*)((byte*)network + 28);

    static string[] Describe(CAcGSMNetworkInfo* first, int count) =>
        Enumerable.Range(0, count).Select(i => Describe(first + i)).ToArray();
}
