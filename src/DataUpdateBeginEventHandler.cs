/*
 * Handler signature raised when a data update begins, carrying plain EventArgs.
 */
using System;

namespace Advanced.Data
{
	public delegate void DataUpdateBeginEventHandler(object sender, EventArgs e);
}
