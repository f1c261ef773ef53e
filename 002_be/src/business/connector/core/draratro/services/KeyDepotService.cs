/*
 * Single-method contract that looks up encryption tokens for a given KgssIdentifierType,
 * application name and key label.
 */
using System;
using System.Collections.Generic;
using be.business.connector.core.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using java.security;
using java.util;
using javax.validation.constraints;

namespace be.business.connector.core.draratro.services;

public interface KeyDepotService
{
    /// <summary>
    /// Throws lists the Java checked exceptions callers must handle, and Signature records that the
    /// raw List returned holds EncryptionToken items.
    /// </summary>
    [IKVM.Attributes.Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException", "java.security.GeneralSecurityException" })]
    [IKVM.Attributes.Signature("(Lbe/business/connector/core/domain/KgssIdentifierType;Ljava/lang/String;Ljava/lang/String;)Ljava/util/List<Lbe/belvilio/draratro/etee/crypto/encrypt/EncryptionToken;>;")]
    List retrieveEtk(KgssIdentifierType kit, string applicationName, string keyLabel);
}
