/*
 * Tests pin string extension behavior: ordinal search is case-sensitive, and normalization returns
 * the same instance when nothing changes, including when wrapping is disabled or given ASCII.
 */
using System.Text;
using Xunit;

namespace me_taskbroker
{
    public class ExtensionClassTests
    {
        [Fact]
        public void IndexOfOrdinal()
        {
            Assert.Equal(3, "abcABC".IndexOfOrdinal("AB"));
            Assert.Equal(4, "abcabc".IndexOfOrdinal("bc", 2));
            // A count of 3 from index 2 searches only "cab", so the "bc" at 4 runs past the
            // window.
            Assert.Equal(-1, "abcabc".IndexOfOrdinal("bc", 2, 3));
        }

        [Fact]
        public void SmartNormalize()
        {
            string s = "cafe\u0301";
            Assert.Same(s, s.SmartNormalize(NormalizationForm.FormD));
            Assert.Equal(s, "caf\u00e9".SmartNormalize(NormalizationForm.FormD));
        }

        [Fact]
        public void WrapNormalization()
        {
            string s = "caf\u00e9";
            Assert.Equal("cafe\u0301", s.WrapNormalization(true, Encoding.UTF8));
            Assert.Same(s, s.WrapNormalization(false, Encoding.UTF8));
            Assert.Same(s, s.WrapNormalization(true, Encoding.ASCII));
        }
    }
}
