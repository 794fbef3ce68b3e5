/*
 * Handler signature raised when a data update ends, carrying plain EventArgs.
 */
using System;

namespace Advanced.Data
{
	public delegate void DataUpdateEndEventHandler(object sender, EventArgs e);
}
