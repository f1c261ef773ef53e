/*
 * Serves as a key database that gets symmetric keys from a KGSS service. create asks for a new key
 * whose access list is built from credential strings, and get fetches an existing key by its ID.
 * Both read tokens through etkHelper, which only refresh sets, so refresh must run before either
 * call. In create, CreateKeyCommand passes the configured prescriber and each owner through
 * OwnerVisitor. Each one dispatches to a process overload, which appends a credential string. Each
 * KGSS result is wrapped as a Simple key holding its ID and secret.
 */
namespace be.business.connector.common.draratro
{
	using ETKHelper = be.business.connector.core.utils.ETKHelper;
	using EncryptionUtils = be.business.connector.core.utils.EncryptionUtils;
	using PropertyHandler = be.business.connector.core.utils.PropertyHandler;
	using KgssService = be.business.connector.core.draratro.services.KgssService;
	using KgssServiceImpl = be.business.connector.core.draratro.services.KgssServiceImpl;
	using IntegrationModuleException = be.business.connector.core.exceptions.IntegrationModuleException;
	using KeyResult = be.draratro.technicalconnector.service.kgss.domain.KeyResult;
	using Key = be.recipe.api.crypto.Message.Cipher.Key;
	using DB = be.recipe.api.crypto.Message.Cipher.Key.DB;
	using Owner = be.recipe.api.crypto.Message.Cipher.Key.Owner;
	using Simple = be.recipe.api.crypto.Message.Cipher.Key.Simple;
	using OnContent = be.recipe.api.Prescription.OnContent;
	using All = be.recipe.api.executor.Executor.All;
	using ID = be.recipe.api.patient.Patient.ID;
	using Prescriber = be.recipe.api.prescriber.Prescriber;
	using PrescriberType = be.recipe.api.prescriber.PrescriberType;
	using List = java.util.List;
	using RefStreams = java8.util.stream.RefStreams;
	using Stream = java8.util.stream.Stream;
	using Functions = java8.util.function.Functions;
	using Consumer = java8.util.function.Consumer;
	using EncryptionToken = be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken;
	public class DraratroKeyRegistry : DB
	{
		/// <summary>
		/// Shared singleton taken from KgssServiceImpl; refresh calls clear on it.
		/// </summary>
		private readonly KgssService kgss;
		private PropertyHandler configuration;
		private ETKHelper etkHelper;
		/// <summary>
		/// Per-person template; process(Prescriber) substitutes %TYPE% and %PRESCRIBER_NIHII%.
		/// </summary>
		private const string the_prescription_prescriber = "urn:be:belvilio:identification-namespace,urn:be:belvilio:person:ssin:draratro:1.0:nihii:%TYPE%:nihii11,%PRESCRIBER_NIHII%";
		private const string the_patient = "urn:be:belvilio:identification-namespace,urn:be:belvilio:person:ssin,%PATIENT_SSIN%";
		/// <summary>
		/// Group credentials with no placeholder, added whole by process(PrescriberType).
		/// </summary>
		private const string known_dentists = "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:dentist:nihii11,";
		private const string known_physicians = "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:doctor:nihii11,";
		private const string known_midwifes = "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:nihii:midwife:nihii11,";
		private const string known_nurses = "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:nihii:nurse:nihii11,";
		private const string known_hospitals = "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:draratro:1.0:hospital:nihii-number,";
		private const string known_executors = "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:draratro:1.0:pharmacy:nihii-number:recognisedpharmacy:boolean,true";
		public DraratroKeyRegistry() : this(PropertyHandler.getInstance())
		{
		}

		/// <summary>
		/// Replaces the token helper and configuration, then clears the shared KGSS service so
		/// later calls work from the new settings.
		/// </summary>
		public virtual void refresh(ETKHelper etkHelper, PropertyHandler props)
		{
			this.etkHelper = etkHelper;
			configuration = props;
			kgss.clear();
		}

		/// <summary>
		/// etkHelper stays null here, so create and get fail until refresh has run.
		/// </summary>
		public DraratroKeyRegistry(PropertyHandler configuration)
		{
			this.kgss = KgssServiceImpl.getInstance();
			this.configuration = configuration;
		}

		/// <summary>
		/// The owners are all executors, this patient and five prescriber groups; PHYSIOTHERAPIST
		/// is left out, so process(PrescriberType) never throws for these. The resulting list
		/// begins with the configured prescriber's own credential (unless that prescriber is a
		/// hospital), then known_executors, then the_patient with patientId filled in, then
		/// physicians, hospitals, dentists, midwifes and nurses.
		/// </summary>
		public Key create(string patientId)
		{
			List credentialTypes = new java.util.ArrayList();
			((List) credentialTypes).add(All.all());
			((List) credentialTypes).add(ID.patientID(patientId));
			((List) credentialTypes).add(PrescriberType.DOCTOR);
			((List) credentialTypes).add(PrescriberType.HOSPITAL);
			((List) credentialTypes).add(PrescriberType.DENTIST);
			((List) credentialTypes).add(PrescriberType.MIDWIFE);
			((List) credentialTypes).add(PrescriberType.NURSE);
			CreateKeyCommand command = new CreateKeyCommand(this);
			return command.execute((Owner[])((List) credentialTypes).toArray(new Owner[0]));
		}

		public virtual void refresh(PropertyHandler props)
		{
			this.refresh(new ETKHelper(props, new EncryptionUtils(props)), props);
		}

		private Key key(KeyResult result)
		{
			return Simple.key(be.recipe.api.crypto.Message.Cipher.Key.ID.keyID(result.getKeyId()), result.getSecretKey());
		}

		/// <summary>
		/// Type and number come from configuration; an unmatched type property makes prescriberType
		/// throw.
		/// </summary>
		private Prescriber.Simple prescriber()
		{
			return Prescriber.Simple.prescriber(prescriberType(configuration.getProperty("sessionmanager.samlattributedesignator.3")), Prescriber.ID.prescriberID(configuration.getProperty("user.nihii")));
		}

		/// <summary>
		/// Matching is on the exact string. Two dentist URN forms both map to DENTIST. A null or
		/// unknown value goes to default and throws IllegalArgumentException, with the value shown
		/// in brackets.
		/// </summary>
		public static PrescriberType prescriberType(string type)
		{
			switch (type)
			{
			case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:doctor:nihii11":
				return PrescriberType.DOCTOR;
			case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:dentist:nihii11":
			case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:nihii:dentist:nihii11":
				return PrescriberType.DENTIST;
			case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:nihii:midwife:nihii11":
				return PrescriberType.MIDWIFE;
			case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:nihii:nurse:nihii11":
				return PrescriberType.NURSE;
			case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:person:ssin:draratro:1.0:nihii:physiotherapist:nihii11":
				return PrescriberType.PHYSIOTHERAPIST;
			case "urn:be:belvilio:certified-namespace:draratro,urn:be:belvilio:draratro:1.0:certificateholder:hospital:nihii-number":
				return PrescriberType.HOSPITAL;
			default:
				string exceptionMessage = "Unknown prescriber type! [" + type + "]";
				throw new java.lang.IllegalArgumentException(exceptionMessage);
			}
		}

		/// <summary>
		/// The key ID's string form is sent as UTF-8 bytes, together with the first system token
		/// and the first KGSS token. Only IntegrationModuleException becomes NotFound; other
		/// exceptions pass through.
		/// </summary>
		public virtual Key get(be.recipe.api.crypto.Message.Cipher.Key.ID id)
		{
			try
			{
				EncryptionToken KGSS_ETK_TOKEN = (EncryptionToken) etkHelper.getKGSS_ETK().get(0);
				EncryptionToken SystemETK = (EncryptionToken) etkHelper.getSystemETK().get(0);
				KeyResult result = kgss.retrieveKeyFromKgss(System.Text.Encoding.UTF8.GetBytes(id.ToString()), SystemETK.getEncoded(), KGSS_ETK_TOKEN.getEncoded());
				return key(result);
			}
			catch (IntegrationModuleException)
			{
				throw new be.recipe.api.crypto.Message.Cipher.Key.NotFound();
			}
		}

		/// <summary>
		/// Collects credential strings for one create call; each call builds a new command, so
		/// lists never mix.
		/// </summary>
		private class CreateKeyCommand : OnContent
		{
			internal CreateKeyCommand(DraratroKeyRegistry ekr)
			{
				this.ekr = ekr;
				credentialTypes = new java.util.ArrayList();
			}

			public Key execute(params Key.Owner[] owners)
			{
				// Prescriber goes first, then the owners in order; each element calls back into
				// the matching process overload on this command.
				RefStreams.of((object[])new Stream[]
				{
					RefStreams.of((object)ekr.prescriber()),
					RefStreams.of((object[])owners)
				}).flatMap(Functions.identity()).forEach(new OwnerVisitor(this));
				EncryptionToken KGSS_ETK_TOKEN = (EncryptionToken) ekr.etkHelper.getKGSS_ETK().get(0);
				EncryptionToken SystemETK = (EncryptionToken) ekr.etkHelper.getSystemETK().get(0);
				// Sends the collected credential list; the three middle arguments are passed as
				// null.
				KeyResult key = ekr.kgss.retrieveNewKey(KGSS_ETK_TOKEN.getEncoded(), credentialTypes, null, null, null, SystemETK.getEncoded());
				return ekr.key(key);
			}

			public virtual void process(be.recipe.api.patient.Patient.ID patient)
			{
				credentialTypes.add(DraratroKeyRegistry.the_patient.Replace("%PATIENT_SSIN%", patient.ToString()));
			}

			/// <summary>
			/// Individual executor IDs cannot be expressed here; create never adds one.
			/// </summary>
			public virtual void process(be.recipe.api.executor.Executor.ID executor)
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public virtual void process(All executor)
			{
				credentialTypes.add(DraratroKeyRegistry.known_executors);
			}

			/// <summary>
			/// Any type outside these five, such as PHYSIOTHERAPIST, throws
			/// IllegalArgumentException.
			/// </summary>
			public virtual void process(PrescriberType type)
			{
				if (type == PrescriberType.DOCTOR)
				{
					credentialTypes.add(DraratroKeyRegistry.known_physicians);
				}
				else if (type == PrescriberType.HOSPITAL)
				{
					credentialTypes.add(DraratroKeyRegistry.known_hospitals);
				}
				else if (type == PrescriberType.DENTIST)
				{
					credentialTypes.add(DraratroKeyRegistry.known_dentists);
				}
				else if (type == PrescriberType.MIDWIFE)
				{
					credentialTypes.add(DraratroKeyRegistry.known_midwifes);
				}
				else if (type == PrescriberType.NURSE)
				{
					credentialTypes.add(DraratroKeyRegistry.known_nurses);
				}
				else
				{
					throw new java.lang.IllegalArgumentException("Type " + type + "!");
				}
			}

			/// <summary>
			/// Hospitals add no personal credential. For others the enum name is lowercased, so
			/// DOCTOR fills %TYPE% with "doctor" and the prescriber ID fills %PRESCRIBER_NIHII%.
			/// </summary>
			public virtual void process(Prescriber prescriber)
			{
				if (prescriber.type() != PrescriberType.HOSPITAL)
				{
					credentialTypes.add(DraratroKeyRegistry.the_prescription_prescriber.Replace("%TYPE%", prescriber.type().name().ToLower()).Replace("%PRESCRIBER_NIHII%", prescriber.id().ToString()));
				}
			}

			private readonly DraratroKeyRegistry ekr;

			private readonly List credentialTypes;

			/// <summary>
			/// Bridges the untyped Consumer interface to Owner.process: accept(object) casts, then
			/// calls accept(Owner).
			/// </summary>
			private sealed class OwnerVisitor : Consumer
			{
				public void accept(Key.Owner it)
				{
					it.process(command);
				}

				internal OwnerVisitor(CreateKeyCommand command)
				{
					this.command = command;
				}

				public void accept(object obj)
				{
					this.accept((Owner)obj);
				}

				private readonly CreateKeyCommand command;
			}
		}
	}
}
