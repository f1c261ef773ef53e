/*
 * Supplies a fresh default Page on each call, with month 1, year 2000 and page number zero, for
 * callers that have no explicit paging.
 */
using IKVM.Attributes;
using System;

namespace be.recipe.services.core
{
	
	public class PageFactory : Object
	{

        
        [LineNumberTable(new byte[]
		{
			159,
			141,
			162,
			103,
			104,
			108,
			108
		})]
		public static Page defaultPage()
		{
			Page page = new Page();
			page.month = 1;
			page.year = 2000;
			page.pageNumber = java.math.BigInteger.ZERO;
			return page;
		}

		[LineNumberTable(5)]
		public PageFactory()
		{
		}
	}
}
