/*
 * Checks Form1's hex helpers on a form that is never shown: digit mapping, mCharToVar by flag, and
 * mCheckWord alignment.
 */
using System;
using System.Text;
using Xunit;

namespace DEBUG367.Tests
{
	public class HexParsingTests
	{
		readonly Form1 form = new Form1();

		Form1.mVAR_TYPE Parse(string text, uint sFlag)
		{
			return form.mCharToVar(Encoding.ASCII.GetBytes(text), (uint)text.Length, sFlag);
		}

		[Fact]
		public void CharToBcdMapsHexDigitsAndRefusesOthers()
		{
			// Digits and either case of A to F map to their value; space and slash map to 255.
			Assert.Equal(new byte[] { 0, 9, 10, 15, 10, 15, 255, 255 },
				Array.ConvertAll(Encoding.ASCII.GetBytes("09AFaf /"), c => form.mCharToBcd(c)));
		}

		[Fact]
		public void CharToVarFillsTheFieldItsFlagNames()
		{
			// Flag 0 fills sVar, 1 lVar, 2 iVar and 3 cVar; five digits under flag 0 keep only
			// 2345.
			Assert.Equal(0x2345, Parse("12345", 0).sVar);
			Assert.Equal(0x23456789u, Parse("123456789", 1).lVar);
			Assert.Equal(0x1234567u, Parse("1234567", 2).iVar);
			Assert.Equal(0x3C, Parse("3C7", 3).cVar);
		}

		[Fact]
		public void CharToVarTakesOneDigitInEveryViewAndNoneAsZero()
		{
			Assert.Equal(0xBu, Parse("b", 3).lVar);
			Assert.Equal(0u, Parse("", 1).lVar);
		}

		[Fact]
		public void CheckWordWantsEvenWordsAndDwordsOnFour()
		{
			// Under 4 an even address passes, under 8 only a multiple of four, and 0x10 fails
			// under 2.
			Assert.True(form.mCheckWord((IntPtr)0x0E, 4));
			Assert.False(form.mCheckWord((IntPtr)0x0F, 4));
			Assert.False(form.mCheckWord((IntPtr)0x0E, 8));
			Assert.True(form.mCheckWord((IntPtr)0x1C, 8));
			Assert.False(form.mCheckWord((IntPtr)0x10, 2));
		}
	}
}
