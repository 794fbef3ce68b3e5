using System.Collections.Generic;

namespace ServiceTool.TransferObjects
{
	/// <summary>
	/// The content of StateCategory.xml: its state categories.
	/// </summary>
	public class StateCategoryFileTO
	{
		public List<StateCategoryTO> StateCategories { get; set; }
	}
}
