using Xunit;

namespace Advanced.Data.Tests
{
	/// <summary>
	/// SequenceNumber counts from 0 up to its maximum, then wraps.
	/// </summary>
	public class SequenceNumberTests
	{
		[Fact]
		public void CountsToItsMaximumThenWrapsToZero()
		{
			SequenceNumber sequenceNumber = new SequenceNumber(3);
			string values = "" + sequenceNumber.Value;

			for (int step = 0; step < 4; step++)
			{
				sequenceNumber++;
				values += sequenceNumber.Value;
			}

			Assert.Equal("01230", values);
		}
	}
}
