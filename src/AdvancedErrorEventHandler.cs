/*
 * Handler signature for events that pass an AdvancedErrorEventArgs with reason and level.
 */
namespace Advanced.Data
{
	public delegate void AdvancedErrorEventHandler( object sender, AdvancedErrorEventArgs e );
}
