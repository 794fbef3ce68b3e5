/*
 * Node change kinds with fixed values: insert 0, delete 1, update 2.
 */
namespace Advanced.Data
{
	public enum NodeActions
	{
		INSERT = 0,
		DELETE = 1,
		UPDATE = 2
	}
}
