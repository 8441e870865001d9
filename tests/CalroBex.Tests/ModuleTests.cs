/*
 * Checks Module1's value mappings and record initialisers against fixed tables of expected values.
 */
using F3507gAPI;
using Xunit;

public unsafe class ModuleTests
{
    [Fact]
    public void ModuleIdIs42()
    {
        Assert.Equal(42, Module1.fnCalroBex());
    }

    [Theory]
    [InlineData(1, 2)]
    [InlineData(2, 1)]
    [InlineData(3, 0)]
    [InlineData(4, 0)]
    [InlineData(5, 7)]
    public void ServiceTypeMapsToRadioMode(int serviceType, int radioMode)
    {
        // Preset to 7 so that an unmapped type shows up as untouched: service type 5 expects 7.
        RadioMode mode = (RadioMode)7;
        Module1.ConvertACtoSonyRadioMode((__AC_WAN_SERVICE_TYPE)serviceType, &mode);
        Assert.Equal(radioMode, (int)mode);
    }

    [Theory]
    [InlineData(0u, 1202u, 301u)]
    [InlineData(0u, 1209u, 301u)]
    [InlineData(0u, 1203u, 0u)]
    [InlineData(5u, 1202u, 5u)]
    public void FacilityLockErrorBecomes301(uint result, uint errorCode, uint expected)
    {
        // The function reads this global rather than a parameter. With a result of 0, codes 1202
        // and 1209 become 301 and 1203 leaves 0; a nonzero result such as 5 is kept.
        Module1.gdwFacilityErrorCode = errorCode;
        Module1.GetFacilityLockErrorState(&result);
        Assert.Equal(expected, result);
    }

    [Fact]
    public void InitClearsStatusRecords()
    {
        int[] record = new int[6];
        fixed (int* p = record)
        {
            // Each init gets a record full of -1s, so the zeros mark the bytes it wrote: 24, 8, 8
            // and 20 bytes, matching the struct sizes.
            Dirty(record);
            Module1.InitConnectionStatistics((ConnectionStatistics*)p);
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, record);

            Dirty(record);
            Module1.InitSimLockStatus((SimLockStatus*)p);
            Assert.Equal(new[] { 0, 0, -1, -1, -1, -1 }, record);

            Dirty(record);
            Module1.InitSimUnlock((SimUnlock*)p);
            Assert.Equal(new[] { 0, 0, -1, -1, -1, -1 }, record);

            Dirty(record);
            Module1.InitSimUnlockRetry((SimUnlockRetry*)p);
            Assert.Equal(new[] { 0, 0, 0, 0, 0, -1 }, record);
        }
    }

    static void Dirty(int[] record)
    {
        for (int i = 0; i < record.Length; i++)
            record[i] = -1;
    }
}
