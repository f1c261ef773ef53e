/*
 * Wraps a ListFeedbackItem from the services package and forwards the item getters and setters,
 * equals, hashCode and toString to that wrapped root object. It also carries an optional linked
 * exception. Once one is set, getContent throws instead of returning content, while the rid,
 * sender and date accessors still answer from root. Setters write through to root, so changes made
 * via the wrapper are visible to anyone else holding root.
 */
#nullable enable

using System;
using be.recipe.services.prescriber;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;


namespace be.business.connector.recipe.prescriber.domain
{
	public class ListFeedbackItem : be.recipe.services.prescriber.ListFeedbackItem
	{
		internal be.recipe.services.prescriber.ListFeedbackItem root;
		
		internal System.Exception linkedException;
		
		[LineNumberTable(22)]
		public virtual System.Exception getLinkedException()
		{
			return linkedException;
		}
		
		[LineNumberTable(new byte[] { 159, 134, 66, 104 })]
		public virtual void setLinkedException(System.Exception linkedException)
		{
			this.linkedException = linkedException;
		}
		
		[LineNumberTable(new byte[] { 159, 132, 130, 233, 33, 168, 232, 93, 104 })]
		public ListFeedbackItem(be.recipe.services.prescriber.ListFeedbackItem root)
		{
			// Only root is taken from the caller, and the linked exception always starts as null.
			// A null root is stored as is, and the forwarding methods then fail when called.
			this.root = null;
			linkedException = null;
			this.root = root;
		}
		
		/// <summary>
		/// This delegates to root, so wrapper.equals(x) gives the same answer as root.equals(x).
		/// For example, a wrapper of A equals A whenever A equals itself, but two wrappers of A
		/// compare equal only if A's equals accepts a wrapper.
		/// </summary>
		[LineNumberTable(50)]
		public override bool equals(object obj)
		{
			return global::java.lang.Object.instancehelper_equals(root, obj);
		}
		
		/// <summary>
		/// If a linked exception is set, it is wrapped in a java.lang.RuntimeException and thrown,
		/// so the failure surfaces when the content is read. Otherwise the content comes from root
		/// unchanged.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 128, 98, 108, 146 })]
		public override byte[] getContent()
		{
			if (linkedException != null)
			{
				System.Exception ex = linkedException;
				throw new global::java.lang.RuntimeException(ex);
			}
			return root.getContent();
		}
		
		[LineNumberTable(67)]
		public override string getRid()
		{
			return root.getRid();
		}
		
		[LineNumberTable(74)]
		public override string getSentBy()
		{
			return root.getSentBy();
		}
		
		[LineNumberTable(81)]
		public override Calendar getSentDate()
		{
			return root.getSentDate();
		}
		
		/// <summary>
		/// Using root's hash code keeps this consistent with equals, which also delegates to root.
		/// </summary>
		[LineNumberTable(88)]
		public override int hashCode()
		{
			return global::java.lang.Object.instancehelper_hashCode(root);
		}
		
		[LineNumberTable(new byte[] { 159, 119, 162, 111 })]
		public override void setContent(byte[] content)
		{
			root.setContent(content);
		}
		
		[LineNumberTable(new byte[] { 159, 117, 130, 111 })]
		public override void setRid(string rid)
		{
			root.setRid(rid);
		}
		
		[LineNumberTable(new byte[] { 159, 114, 66, 111 })]
		public override void setSentBy(string sentBy)
		{
			root.setSentBy(sentBy);
		}
		
		[LineNumberTable(new byte[] { 159, 113, 162, 111 })]
		public override void setSentDate(Calendar sentDate)
		{
			root.setSentDate(sentDate);
		}
		
		[LineNumberTable(126)]
		public override string toString()
		{
			return global::java.lang.Object.instancehelper_toString(root);
		}
	}
}
