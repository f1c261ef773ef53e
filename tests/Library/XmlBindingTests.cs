/*
 * Round-trips a ListNotificationsResult through the XML bytes of MarshallerHelper and checks that
 * the flag, the item order, the sender, the date and the binary content survive.
 */
using be.business.connector.core.utils;
using be.recipe.services.executor;
using IKVM.Runtime;
using Xunit;

namespace Program.Tests.Library
{
	public class XmlBindingTests
	{
		[Fact]
		public void MarshallerHelperRoundTripsAListOfItemsWithDatesAndBytes()
		{
			// A PropertyHandler is built from empty properties before the helper is made; the
			// instance is not kept.
			new PropertyHandler(new java.util.Properties());
			var sent = java.util.Calendar.getInstance();
			// A fixed instant, so the date read back can be compared to the millisecond.
			sent.setTimeInMillis(1700000000000L);
			var result = new ListNotificationsResult();
			result.setHasMoreResults(java.lang.Boolean.TRUE);
			foreach (var who in new[] { "prescriber-1", "prescriber-2" })
			{
				var item = new ListNotificationsItem();
				item.setSentBy(who);
				item.setSentDate(sent);
				item.setContent(System.Text.Encoding.UTF8.GetBytes("note from " + who));
				result.getNotifications().add(item);
			}

			// The same IKVM class literal is given for both constructor arguments.
			var helper = new MarshallerHelper(ClassLiteral<ListNotificationsResult>.Value, ClassLiteral<ListNotificationsResult>.Value);
			var xml = helper.toXMLByteArray(result);
			var back = (ListNotificationsResult)helper.unmarsh(xml);

			Assert.True(back.getHasMoreResults().booleanValue());
			Assert.Equal(2, back.getNotifications().size());
			var second = (ListNotificationsItem)back.getNotifications().get(1);
			Assert.Equal("prescriber-2", second.getSentBy());
			Assert.Equal(sent.getTimeInMillis(), second.getSentDate().getTimeInMillis());
			Assert.Equal("note from prescriber-2", System.Text.Encoding.UTF8.GetString(second.getContent()));
		}
	}
}
