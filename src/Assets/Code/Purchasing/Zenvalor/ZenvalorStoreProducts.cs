/*
 * The publisher service's product list, held in elements.
 */
using System.Collections.Generic;

namespace Assets.Code.Purchasing.Zenvalor
{
	public class ZenvalorStoreProducts
	{
		public List<ZenvalorStoreProduct> elements = new List<ZenvalorStoreProduct>();
	}
}
