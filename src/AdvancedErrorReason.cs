/*
 * The two reasons an advanced error can give: an invalid user level, or incompatibility.
 */
namespace Advanced.Data
{
	public enum AdvancedErrorReason
	{
		InvalidUserLevel,
		Incompatible
	}
}
