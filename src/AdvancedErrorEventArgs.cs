/*
 * Event data holding an advanced error's reason and its user level.
 */
namespace Advanced.Data
{
	public class AdvancedErrorEventArgs
	{
		public AdvancedErrorReason Reason { get; set; }
		public byte UserLevel { get; set; }

		public AdvancedErrorEventArgs()
		{
		}
	}
}
