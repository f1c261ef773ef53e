/*
 * Contract for key material with two routes. retrieveKeyFromKgss fetches a key by its id, passing
 * a signer certificate and a signature. retrieveNewKey requests a key for a list of attributes
 * plus application, key label, service name and key id. A no-argument clear method completes it.
 */
using System;
using System.Collections.Generic;
using be.draratro.technicalconnector.service.kgss.domain;
using java.util;
using javax.validation.constraints;

namespace be.business.connector.core.draratro.services;

public interface KgssService
{
    [IKVM.Attributes.Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
    KeyResult retrieveKeyFromKgss(byte[] kgssId, byte[] signerCertificate, byte[] signature);

    /// <summary>
    /// Signature records that attributes is a list of strings, since the raw java.util.List in the
    /// C# signature carries no element type.
    /// </summary>
    [IKVM.Attributes.Signature("([BLjava/util/List<Ljava/lang/String;>;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)Lbe/draratro/technicalconnector/service/kgss/domain/KeyResult;")]
    [IKVM.Attributes.Throws(new string[] { "be.business.connector.core.exceptions.IntegrationModuleException" })]
    KeyResult retrieveNewKey(byte[] kgssId, List attributes, string applicationName, string keyLabel, string servicename, byte[] keyId);

    void clear();
}
