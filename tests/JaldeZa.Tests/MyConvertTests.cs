/*
 * Checks MyConvert's helpers on fixed values: price scaling by unit, division where a zero divisor
 * gives 0, and number reading where letters or null read as 0.
 */
using JaldeZa;
using Xunit;

namespace JaldeZa.Tests
{
    public class MyConvertTests
    {
        [Fact]
        public void PriceScalesByUnitAndDivisionByZeroGivesZero()
        {
            // 120000 scaled by 3 of 12 gives 30000; scaling by 12 of 12 keeps the whole price.
            Assert.Equal(30000, MyConvert.DivisionPr(120000, 12, 3));
            Assert.Equal(120000, MyConvert.DivisionPr(120000, 12, 12));
            Assert.Equal(2.5, MyConvert.Division(10, 4));
            Assert.Equal(0, MyConvert.Division(10, 0));
        }

        [Fact]
        public void QuantityWithLettersReadsAsZero()
        {
            Assert.Equal(12.5, MyConvert.CVDouble(12.5));
            Assert.Equal(0, MyConvert.CVDouble("12kg"));
            Assert.Equal(0, MyConvert.CVDouble(null));
        }
    }
}
