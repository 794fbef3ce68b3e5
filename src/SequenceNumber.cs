/*
 * Counter that climbs from 0 to a maximum and then wraps back to 0. With maximum 2, ++ yields 1,
 * 2, 0. ++ changes the instance in place.
 */
namespace Advanced.Data
{
	public class SequenceNumber
	{
		byte number;
		byte maximum;

		public byte Value
		{
			get { return number; }
		}

		public SequenceNumber(byte maximum)
		{
			this.maximum = maximum;

			Reset();
		}

		public static SequenceNumber operator ++(SequenceNumber sequenceNumber)
		{
			sequenceNumber.number++;

			if (sequenceNumber.number > sequenceNumber.maximum)
			{
				sequenceNumber.Reset();
			}

			return sequenceNumber;
		}

		public void Reset()
		{
			number = 0;
		}
	}
}
