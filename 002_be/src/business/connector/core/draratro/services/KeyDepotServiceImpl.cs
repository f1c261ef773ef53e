/*
 * Fetches encryption tokens (ETKs) for an identifier from the key depot and turns them into
 * EncryptionToken objects. retrieveEtk first asks for the identifier together with an application
 * ID, and singleEtkResponse validates and converts any ETK that comes back. When no ETK is
 * returned and the error list starts with NO_MATCHING_ETK, multiEtkResponse queries again without
 * the application ID. For each matching identifier of the requested type, it then fetches that
 * entry's ETK using the entry's own application ID. Two lists travel through these calls: the
 * tokens being returned and the raw ETK arrays already converted, so the same array is not added
 * twice. Technical connector failures are wrapped in IntegrationModuleException with a localized
 * message.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.service;
using be.draratro.technicalconnector.service.keydepot;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.belvilio.draratro.etkdepot._1_0.protocol;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.security;
using java.util;
using org.apache.commons.lang;
using org.slf4j;

namespace be.business.connector.core.draratro.services
{
	/// <summary>
	/// Holds no per-instance state; obtain it through getInstance().
	/// </summary>
	public class KeyDepotServiceImpl : java.lang.Object, KeyDepotService
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger LOG;

		/// <summary>
		/// Singleton, created lazily by getInstance().
		/// </summary>
		private static KeyDepotService keyDepotService;

		[LineNumberTable(new byte[]
		{
			159, 134, 130, 105
		})]
		private KeyDepotServiceImpl()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 114, 130, 131,
			109, 103, 137, 138,
			136, 113, 112, 151,
			118, 106, 138, 143,
			159, 0, 112, 100,
			107, 109, 110, 102,
			255, 67, 48, 12,
			236, 87
		})]
		[Signature("(Ljava/util/List<Lbe/belvilio/draratro/etee/crypto/encrypt/EncryptionToken;>;Lbe/business/connector/core/domain/KgssIdentifierType;Ljava/lang/String;Ljava/lang/String;Ljava/util/List<[B>;)Ljava/util/List<Lbe/belvilio/draratro/etee/crypto/encrypt/EncryptionToken;>;")]
		[ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException",
			"java.security.GeneralSecurityException",
			"be.draratro.technicalconnector.exception.TechnicalConnectorException"
		})]
		private List multiEtkResponse(List encryptiontokens, KgssIdentifierType identifierType, string identifierValue, string application, List etks)
		{
			GetEtkResponse response = null;
			// Passing false leaves the application ID out, so this first request names only the
			// identifier type and value.
			GetEtkRequest getEtkRequest = createEtkRequest(identifierType, identifierValue, application, false);
			be.draratro.technicalconnector.service.keydepot.KeyDepotService keyDepotService = ServiceFactory.getKeyDepotService();
			response = keyDepotService.getETK(getEtkRequest);
			// Throws on any of the four recognized error codes before the matches are read.
			this.validateETKResponse(response, identifierType, identifierValue);
			List matchingEtks = response.getMatchingEtks();
			for (int i = 0; i < matchingEtks.size(); i = checked(i + 1))
			{
				MatchingEtk matchingEtk = (MatchingEtk)matchingEtks.@get(i);
				for (int j = 0; j < matchingEtk.getIdentifiers().size(); j = checked(j + 1))
				{
					IdentifierType identifierType2 = (IdentifierType)matchingEtk.getIdentifiers().@get(j);
					string value = identifierType2.getValue();
					string applicationID = identifierType2.getApplicationID();
					KgssIdentifierType kgssIdentifierType = KgssIdentifierType.lookup(identifierType2.getType());
					// Only identifiers whose type maps back to the requested type are followed,
					// and the value is not compared. A type string that lookup does not know gives
					// null and is only logged.
					if (unchecked(kgssIdentifierType != null && kgssIdentifierType.getName().Equals(identifierType.getName())))
					{
						// The follow-up request carries this identifier's own value and
						// application ID, so each followed match costs one more depot call.
						GetEtkRequest getEtkRequest2 = createEtkRequest(kgssIdentifierType, value, applicationID, true);
						GetEtkResponse getEtkResponse = null;
						getEtkResponse = keyDepotService.getETK(getEtkRequest2);
						this.validateETKResponse(getEtkResponse, kgssIdentifierType, value);
						// Tokens accumulate across all followed matches, and etks is the shared
						// list that singleEtkResponse checks before adding.
						encryptiontokens = this.singleEtkResponse(getEtkResponse, encryptiontokens, etks);
					}
					else
					{
						// Logs the resolved name when the type is known, otherwise the raw type
						// string.
						LOG.debug(new StringBuilder().append("ETK - Not the correct identifier type: ").append((kgssIdentifierType != null) ? kgssIdentifierType.getName() : identifierType2.getType()).append(" has to be ").append(identifierType.getName()).append(". The value of this identifier is: ")
							.append(value)
							.append(" and the application id is: ")
							.append(applicationID)
							.toString());
					}
				}
			}
			return encryptiontokens;
		}

		[LineNumberTable(new byte[]
		{
			159, 97, 98, 136,
			111, 110, 127, 7,
			127, 10, 127, 7,
			127, 1, 127, 7,
			127, 1, 127, 7,
			255, 1, 55, 234,
			76
		})]
		[ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		private void validateETKResponse(GetEtkResponse response, KgssIdentifierType identifierType, string identifierValue)
		{
			// Scans the errors in order and throws on the first recognized code; other codes and
			// an empty list pass silently. For example, errors [OTHER, INVALID_SSIN_NUMBER] throw
			// the error.etk.invalid.ssin message built with identifierValue.
			List errors = response.getErrors();
			int i = 0;
			while (i < errors.size())
			{
				ErrorType errorType = (ErrorType)errors.@get(i);
				if (!StringUtils.isEmpty(errorType.getCode()) && errorType.getCode().Equals("NO_MATCHING_ETK"))
				{
					string label = I18nHelper.getLabel("error.etk.notfound", new object[]
					{
						identifierType.getName(),
						identifierValue
					});
					throw new IntegrationModuleException(label);
				}
				if (!StringUtils.isEmpty(errorType.getCode()) && errorType.getCode().Equals("INVALID_NIHII_NUMBER"))
				{
					string label2 = I18nHelper.getLabel("error.etk.invalid.nihii", new object[]
					{
						identifierValue
					});
					throw new IntegrationModuleException(label2);
				}
				if (!StringUtils.isEmpty(errorType.getCode()) && errorType.getCode().Equals("INVALID_CBE_NUMBER"))
				{
					string label3 = I18nHelper.getLabel("error.etk.invalid.cbe", new object[]
					{
						identifierValue
					});
					throw new IntegrationModuleException(label3);
				}
				if (unchecked(!StringUtils.isEmpty(errorType.getCode()) && errorType.getCode().Equals("INVALID_SSIN_NUMBER")))
				{
					string label4 = I18nHelper.getLabel("error.etk.invalid.ssin", new object[]
					{
						identifierValue
					});
					throw new IntegrationModuleException(label4);
				}
				checked
				{
					i++;
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			159, 105, 162, 136,
			103, 182, 109, 105,
			109, 137
		})]
		[Signature("(Lbe/belvilio/draratro/etkdepot/_1_0/protocol/GetEtkResponse;Ljava/util/List<Lbe/belvilio/draratro/etee/crypto/encrypt/EncryptionToken;>;Ljava/util/List<[B>;)Ljava/util/List<Lbe/belvilio/draratro/etee/crypto/encrypt/EncryptionToken;>;")]
		[ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException",
			"java.security.GeneralSecurityException"
		})]
		private List singleEtkResponse(GetEtkResponse response, List encryptiontokens, List etks)
		{
			// A response that passed validation can still lack an ETK; that case gets the generic
			// error.etk.other message.
			byte[] eTK = response.getETK();
			if (eTK == null)
			{
				string label = I18nHelper.getLabel("error.etk.other");
				throw new IntegrationModuleException(label);
			}
			// Converts and records the ETK only when etks does not already hold it. Both lists are
			// changed in place, and the same token list is returned.
			if (!etks.contains(eTK))
			{
				etks.add(eTK);
				EncryptionToken encryptionToken = EncryptionTokenFactory.getInstance().create(eTK);
				encryptiontokens.add(encryptionToken);
			}
			return encryptiontokens;
		}

		[LineNumberTable(new byte[]
		{
			159, 101, 129, 68,
			103, 103, 103, 109,
			104, 103, 136, 110,
			136
		})]
		private GetEtkRequest createEtkRequest(KgssIdentifierType identifierType, string identifierValue, string applicationid, bool setapplicationid)
		{
			int num = setapplicationid ? 1 : 0;
			GetEtkRequest getEtkRequest = new GetEtkRequest();
			SearchCriteriaType searchCriteriaType = new SearchCriteriaType();
			IdentifierType identifierType2 = new IdentifierType();
			identifierType2.setType(identifierType.getName());
			identifierType2.setValue(identifierValue);
			// Only the follow-up requests from multiEtkResponse set the application ID; the first
			// lookup there leaves it unset.
			if (unchecked(num != 0))
			{
				identifierType2.setApplicationID(applicationid);
			}
			searchCriteriaType.getIdentifiers().add(identifierType2);
			getEtkRequest.setSearchCriteria(searchCriteriaType);
			return getEtkRequest;
		}

		[LineNumberTable(new byte[]
		{
			159, 132, 162, 107,
			139
		})]
		public static KeyDepotService getInstance()
		{
			// Created on the first call and returned on every later call.
			if (KeyDepotServiceImpl.keyDepotService == null)
			{
				KeyDepotServiceImpl.keyDepotService = new KeyDepotServiceImpl();
			}
			return KeyDepotServiceImpl.keyDepotService;
		}

		[LineNumberTable(new byte[]
		{
			159, 128, 66, 135,
			167, 135, 135, 136,
			141, 136, 137, 142,
			232, 70, 104, 139,
			104, 104, 109, 138,
			114, 113, 127, 9,
			117, 134, 235, 58,
			236, 74, 102, 107,
			180, 159, 26, 99,
			114
		})]
		[ThrowsAttribute(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException",
			"java.security.GeneralSecurityException"
		})]
		[Signature("(Lbe/business/connector/core/domain/KgssIdentifierType;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List<Lbe/belvilio/draratro/etee/crypto/encrypt/EncryptionToken;>;")]
		public virtual List retrieveEtk(KgssIdentifierType identifierType, string identifierValue, string applicationName)
		{
			GetEtkRequest getEtkRequest = new GetEtkRequest();
			SearchCriteriaType searchCriteriaType = new SearchCriteriaType();
			ArrayList arrayList = new ArrayList();
			IdentifierType identifierType2 = new IdentifierType();
			// Unlike the first request in multiEtkResponse, this request always carries the
			// application ID.
			identifierType2.setApplicationID(applicationName);
			identifierType2.setType(identifierType.getName());
			identifierType2.setValue(identifierValue);
			arrayList.add(identifierType2);
			searchCriteriaType.getIdentifiers().addAll(arrayList);
			getEtkRequest.setSearchCriteria(searchCriteriaType);
			List result;
			try
			{
				be.draratro.technicalconnector.service.keydepot.KeyDepotService keyDepotService = ServiceFactory.getKeyDepotService();
				GetEtkResponse response = keyDepotService.getETK(getEtkRequest);
				List list = new ArrayList();
				List list2 = new ArrayList();
				// Without an ETK, the error list decides between the fallback and failing. With no
				// errors, or only unrecognized ones, the method returns an empty list.
				if (response.getETK() == null)
				{
					List errors = response.getErrors();
					for (int i = 0; i < errors.size(); i = checked(i + 1))
					{
						ErrorType errorType = (ErrorType)errors.@get(i);
						// The fallback runs only when NO_MATCHING_ETK is the first error. For any
						// earlier error, validateETKResponse scans the whole list and throws on
						// any recognized code, including a later NO_MATCHING_ETK.
						if (unchecked(!StringUtils.isEmpty(errorType.getCode()) && errorType.getCode().Equals("NO_MATCHING_ETK")))
						{
							list = this.multiEtkResponse(list, identifierType, identifierValue, applicationName, list2);
							// break stops the scan, so the fallback runs at most once.
							break;
						}
						this.validateETKResponse(response, identifierType, identifierValue);
					}
				}
				else
				{
					// Errors are still checked when an ETK is present; a recognized code throws
					// even though a key came back.
					this.validateETKResponse(response, identifierType, identifierValue);
					list = this.singleEtkResponse(response, list, list2);
				}
				result = list;
			}
			catch (TechnicalConnectorException ex)
			{
				// Only technical connector failures are wrapped here. IntegrationModuleException
				// and GeneralSecurityException from the helpers propagate unchanged.
				LOG.error("Error retrieving new key", ex);
				string label = I18nHelper.getLabel("technical.connector.error.retrieve.new.key");
				throw new IntegrationModuleException(label, ex);
			}
			return result;
		}

		[LineNumberTable(29)]
		static KeyDepotServiceImpl()
		{
			// The logger is set once, when the type is first used.
			KeyDepotServiceImpl.LOG = LoggerFactory.getLogger(ClassLiteral<KeyDepotServiceImpl>.Value);
		}
	}
}
