using be.business.connector.common;
using be.business.connector.core.domain;
using be.business.connector.core.draratro.services;
using java.util;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// Looks up encryption tokens in the key directory and keeps them per identifier, so a token
	/// asked for again (e.g. after prepareCreatePrescription fetched it) costs no new lookup. The
	/// key service's, the prescription service's and the own ("system") token are named by the
	/// configuration.
	/// </summary>
	public class ETKHelper : java.lang.Object
	{
		private PropertyHandler propertyHandler;

		private EncryptionUtils encryptionUtils;

		private Map etksCache;

		public ETKHelper(PropertyHandler propertyHandler, EncryptionUtils encryptionUtils)
		{
			this.propertyHandler = propertyHandler;
			this.encryptionUtils = encryptionUtils;
			etksCache = new HashMap();
		}

		/// <summary>
		/// The tokens of one identifier, e.g. (NIHII_PHARMACY, "12345678901"); an identifier without
		/// a token fails in the key directory lookup.
		/// </summary>
		public virtual List getEtks(KgssIdentifierType identifierType, string identifierValue)
		{
			string key = new java.lang.StringBuilder().append(identifierType.getName()).append(",").append(identifierValue).toString();
			if (!etksCache.containsKey(key))
			{
				etksCache.put(key, KeyDepotServiceImpl.getInstance().retrieveEtk(identifierType, identifierValue, null));
			}
			return (List)etksCache.get(key);
		}

		public virtual List getKGSS_ETK()
		{
			return getEtks(KgssIdentifierType.lookup(propertyHandler.getProperty("kgss.identifierType")), propertyHandler.getProperty("kgss.identifierValue"));
		}

		public virtual List getRecipe_ETK()
		{
			return getEtks(KgssIdentifierType.lookup(propertyHandler.getProperty("recipe.identifierType")), propertyHandler.getProperty("recipe.identifierValue"));
		}

		/// <summary>
		/// The own token: the identifier type is configured per kind of user ("system.identifierType",
		/// e.g. NIHII-PHARMACY, NIHII-HOSPITAL, NIHII or SSIN), the value is the requestor's id.
		/// </summary>
		public virtual List getSystemETK()
		{
			return getEtks(KgssIdentifierType.lookup(propertyHandler.getProperty("system.identifierType")), StandaloneRequestorProvider.getRequestorIdInformation());
		}
	}
}
