/*
 * Checks the SFR, RB and CMD tables: the register addresses, the bit numbers and the masks built
 * from them, and the command codes. Each test reads the tables alone and shares no state.
 */
using System;
using System.Linq;
using System.Reflection;
using Seg7ClockControler;
using Xunit;

public class TablesTests
{
    [Fact]
    public void SfrAddressesLieInTheIoWindowAndMatchTheDatasheet()
    {
        var addresses = Enum.GetValues<SFR>().Select(r => (int)r).ToArray();
        // Both bounds are inclusive, so an address below 0x20 or above 0x5F fails.
        Assert.All(addresses, a => Assert.InRange(a, 0x20, 0x5F));
        Assert.Equal(addresses.Length, addresses.Distinct().Count());
        Assert.Equal(0x2A, (int)SFR.UCSRB);
        Assert.Equal(0x2C, (int)SFR.UDR);
        Assert.Equal(0x38, (int)SFR.PORTB);
        Assert.Equal(0x5F, (int)SFR.SREG);
    }

    [Fact]
    public void RbBitNumbersFitAByteAndBuildTheUartMasks()
    {
        // GetRawConstantValue reads const fields only; a static field that is not const makes it
        // throw.
        var bits = typeof(RB).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(f => (int)f.GetRawConstantValue()!);
        Assert.All(bits, b => Assert.InRange(b, 0, 7));
        // 0x18 is binary 11000, so RXEN and TXEN must be bits 3 and 4 in either order.
        Assert.Equal(0x18, (1 << RB.RXEN) | (1 << RB.TXEN));
        Assert.Equal(0x06, (1 << RB.UCSZ1) | (1 << RB.UCSZ0));
    }

    [Fact]
    public void CmdCodesAreDistinctAndHoldTheirValues()
    {
        int[] codes = { CMD.SET_DATE, CMD.SET_HOURMODE, CMD.SET_CON_EFF, CMD.GET_VALUE, CMD.BUF_CLEAR };
        // Compared element by element, so the array's order must match.
        Assert.Equal(new[] { 0x17, 0x21, 0x32, 0x40, 0x00 }, codes);
        Assert.Equal(codes.Length, codes.Distinct().Count());
    }
}
