/*
 * Resolves the requestor type and the requestor identifier for the current session. A configured
 * "requesttype" or "requestid" property is used when present; otherwise the value is read from the
 * assertion of the session's SAML token. The public parameterless methods first assert that the
 * application configuration is initialized, then pass the current session and the PropertyHandler
 * instance to the private overloads, which do the lookup.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.session;
using java.lang;
using org.apache.commons.lang3;
using org.slf4j;

namespace be.business.connector.common
{
	public class StandaloneRequestorProvider : java.lang.Object
	{
		[LineNumberTable(new byte[]
		{
			159, 129, 162, 135,
			119, 146, 146
		})]
		[ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		private static string getRequestorTypeInformation(SessionItem sessionItem, PropertyHandler propertyHandler)
		{
			// The session is checked before the property, so an invalid session fails here even
			// when "requesttype" is configured.
			SessionValidator.assertValidSession(sessionItem);
			// A null handler or an absent property sends the lookup to the SAML assertion; unlike
			// the identifier path, the result is not checked for blank.
			if (unchecked(propertyHandler != null && propertyHandler.hasProperty("requesttype")))
			{
				return propertyHandler.getProperty("requesttype");
			}
			return STSHelper.getType(sessionItem.getSAMLToken().getAssertion());
		}

		[LineNumberTable(new byte[]
		{
			159, 124, 130, 99,
			119, 146, 103, 178,
			124, 150
		})]
		[ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		private static string getRequestorIdInformation(SessionItem sessionItem, PropertyHandler propertyHandler)
		{
			string text = null;
			if (unchecked(propertyHandler != null && propertyHandler.hasProperty("requestid")))
			{
				text = propertyHandler.getProperty("requestid");
			}
			else
			{
				// Validation runs only on this fallback path, so a configured "requestid" is
				// returned without any session check.
				SessionValidator.assertValidSession(sessionItem);
				text = STSHelper.getNihii(sessionItem.getSAMLToken().getAssertion());
			}
			CharSequence charSequence = CharSequence.Cast(text);
			// isBlank treats null, empty and whitespace-only text alike, so a blank configured
			// "requestid" throws here instead of falling back to the token.
			if (unchecked(StringUtils.isBlank(charSequence)))
			{
				string label = I18nHelper.getLabel("error.validation.saml.nihii.not.found");
				throw new IntegrationModuleException(label);
			}
			return text;
		}

		/// <summary>
		/// Private constructor: the class is used only through its static methods.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 138, 162, 105
		})]
		private StandaloneRequestorProvider()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 135, 98, 107
		})]
		[ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		public static string getRequestorTypeInformation()
		{
			ApplicationConfig.getInstance().assertInitialized();
			return StandaloneRequestorProvider.getRequestorTypeInformation(Session.getInstance().getSession(), PropertyHandler.getInstance());
		}

		[LineNumberTable(new byte[]
		{
			159, 132, 130, 107
		})]
		[ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		public static string getRequestorIdInformation()
		{
			ApplicationConfig.getInstance().assertInitialized();
			return StandaloneRequestorProvider.getRequestorIdInformation(Session.getInstance().getSession(), PropertyHandler.getInstance());
		}
	}
}
