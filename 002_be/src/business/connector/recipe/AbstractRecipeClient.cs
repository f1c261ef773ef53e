/*
 * Base for service clients that encrypt outgoing payloads and decrypt replies. Constructors store
 * the address property key and default trace-id hooks; those taking properties then call refresh.
 * refresh reads the address, builds an ETKHelper and system key, refreshes a draratro key registry
 * if one is set, and ends with initEncryption, which makes a new symmetric key and response key.
 * encrypt marshals an object to XML and encrypts it with the system key, and decrypt reverses this
 * with the response key. withExceptionHandling first throws any exception armed through raise,
 * then runs the task and wraps unexpected runtime exceptions.
 */
using System.Runtime.CompilerServices;
using be.business.connector.common.draratro;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.belvilio.draratro.recipe.core.v4;
using be.recipe.api;
using be.recipe.api.constraints;
using be.recipe.api.crypto;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using java8.util.function;
using javax.crypto;
using org.threeten.bp;
using DB = be.recipe.api.crypto.Message.Cipher.Key.DB;
using Exception = System.Exception;
using Key = be.recipe.api.crypto.Message.Cipher.Key;
using Object = java.lang.Object;
using String = System.String;

namespace be.business.connector.recipe;

public class AbstractRecipeClient : Object
{
	/// <summary>
	/// Status code that rejected() treats as a rejection.
	/// </summary>
	private const string CODE_RED = "300";

	/// <summary>
	/// Shared by all instances; filled on the first metadata() call.
	/// </summary>
	internal static Properties metadataCache;

	/// <summary>
	/// Holds the property name, not the address; refresh looks it up to fill address.
	/// </summary>
	internal string addressKeyValue;

	[Signature("Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;")]
	private DB keyRegistry;

	/// <summary>
	/// Set by raise; while not null, before() throws it at the start of every withExceptionHandling
	/// call.
	/// </summary>
	private RuntimeException exceptionToRaise;

	/// <summary>
	/// Rebuilt from symmKey in initEncryption; decrypt uses it.
	/// </summary>
	protected internal Key responseKey;

	/// <summary>
	/// Rebuilt on each refresh; encrypt uses it.
	/// </summary>
	protected internal Key systemKey;

	protected internal PropertyHandler properties;

	protected internal be.recipe.api.crypto.Message.Cipher cipher;

	private ETKHelper etkHelper;

	/// <summary>
	/// A new key is generated on each initEncryption.
	/// </summary>
	protected internal SecretKey symmKey;

	protected internal string address;

	[Signature("Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
	public java8.util.function.Supplier traceId;

	[Signature("Ljava8/util/function/Consumer<Ljava/lang/String;>;")]
	public java8.util.function.Consumer captureTraceId;

	[LineNumberTable(new byte[]
	{
		159, 105, 66, 113, 115, 110, 114, 104,
		124, 120, 106
	})]
	public virtual void refresh(PropertyHandler properties)
	{
		// EncryptionUtils.clear runs before the new EncryptionUtils is built from the global
		// PropertyHandler instance, not from the argument.
		EncryptionUtils.clear();
		EncryptionUtils encryptionUtils = new EncryptionUtils(PropertyHandler.getInstance());
		// The address is read from the passed properties under the stored key.
		address = properties.getProperty(addressKeyValue);
		etkHelper = new ETKHelper(properties, encryptionUtils);
		// systemKey is built on the new etkHelper, so etkHelper must be created first.
		systemKey = new DraratroSystemKey(etkHelper);
		this.properties = properties;
		// Only the draraTro registry is refreshed. Other registry types keep their own state.
		if (keyRegistry != null && keyRegistry is DraratroKeyRegistry)
		{
			((DraratroKeyRegistry)(object)keyRegistry).refresh(etkHelper, properties);
		}
		// Runs last so the keys come from the new EncryptionUtils; initEncryption casts cipher to
		// DraratroCipher, so cipher must be of that type.
		initEncryption(encryptionUtils);
	}

	[LineNumberTable(new byte[]
	{
		159, 128, 162, 233, 51, 237, 71, 237,
		71, 104
	})]
	public AbstractRecipeClient(string addressKey)
	{
		// Only defaults are set here; no refresh runs, so address, keys and cipher stay unset
		// until refresh is called.
		traceId = new PrefixedTraceIdSupplier(this);
		captureTraceId = new IgnoringTraceIdConsumer(this);
		addressKeyValue = addressKey;
	}

	[LineNumberTable(new byte[]
	{
		159, 125, 66, 106, 104, 105, 104
	})]
	[Signature("(Ljava/lang/String;Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;Lbe/recipe/api/crypto/Message$Cipher;Ljava8/util/function/Supplier<Ljava/lang/String;>;)V")]
	public AbstractRecipeClient(string addressKey, DB keyRegistry, be.recipe.api.crypto.Message.Cipher cipher, java8.util.function.Supplier traceId)
		: this(addressKey)
	{
		// Replaces the default traceId; captureTraceId keeps the ignoring consumer.
		this.keyRegistry = keyRegistry;
		this.traceId = traceId;
		this.cipher = cipher;
	}

	[LineNumberTable(new byte[] { 159, 114, 162, 98, 48 })]
	private static ZonedDateTime toZonedDateTime(Calendar calendar)
	{
		// Goes through epoch milliseconds into the system default zone, so the calendar's own zone
		// setting is not kept.
		return ZonedDateTime.ofInstant(Instant.ofEpochMilli(calendar.getTimeInMillis()), ZoneId.systemDefault());
	}

	[LineNumberTable(new byte[]
	{
		159, 103, 162, 114, 109, 114
	})]
	public virtual void initEncryption(EncryptionUtils encryptionUtils)
	{
		((DraratroCipher)(object)cipher).crypto = null;
		// decrypt always uses the responseKey from the latest initEncryption, since it wraps the
		// key generated here.
		symmKey = encryptionUtils.generateSecretKey();
		responseKey = new DraratroResponseKey(symmKey);
	}

	[LineNumberTable(new byte[]
	{
		159, 95, 162, 159, 6, 28
	})]
	public static string programId(string defaultPrefix)
	{
		// Builds "<prefix>-Recip-e-<version>": the prefix is the programIdentification property,
		// or defaultPrefix when it is absent, and the version comes from metadata.
		return new StringBuilder().append(PropertyHandler.getInstance().getProperty("programIdentification", defaultPrefix)).append("-Recip-e-").append(metadata().get("version"))
			.toString();
	}

	[LineNumberTable(new byte[]
	{
		159, 93, 98, 113, 107
	})]
	public static Properties metadata()
	{
		// The first call builds and stores the Properties; later calls return that same object, so
		// changes to it are seen by all callers.
		if (metadataCache != null)
		{
			return metadataCache;
		}
		metadataCache = metadataWithoutCache();
		return metadataCache;
	}

	[LineNumberTable(new byte[]
	{
		159, 92, 162, 103, 114
	})]
	internal static Properties metadataWithoutCache()
	{
		// A fresh Properties whose only entry is the version.
		Properties properties = new Properties();
		properties.setProperty("version", "4.8.2");
		return properties;
	}

	[LineNumberTable(new byte[]
	{
		159, 86, 66, 120
	})]
	private void before()
	{
		// The exception stays armed, so every later call throws it again until raise(null) is
		// called.
		if (exceptionToRaise != null)
		{
			throw exceptionToRaise;
		}
	}

	[LineNumberTable(new byte[]
	{
		159, 124, 162, 245, 74, 106
	})]
	public AbstractRecipeClient(string addressKey, PropertyHandler properties)
		: this(addressKey, null, new DraratroCipher(), new DefaultTraceIdSupplier())
	{
		// The chained constructors leave keyRegistry null and supply a DraratroCipher and a
		// DefaultTraceIdSupplier before refresh runs.
		refresh(properties);
	}

	[LineNumberTable(new byte[]
	{
		159, 119, 98, 241, 74, 107
	})]
	[Signature("(Ljava/lang/String;Lbe/recipe/api/crypto/Message$Cipher$Key$DB<Lbe/recipe/api/Prescription$OnContent;>;Lbe/recipe/api/crypto/Message$Cipher;Lbe/business/connector/core/utils/PropertyHandler;)V")]
	public AbstractRecipeClient(string addressKey, DB keyRegistry, be.recipe.api.crypto.Message.Cipher cipher, PropertyHandler properties)
		: this(addressKey, keyRegistry, cipher, new UuidTraceIdSupplier())
	{
		// Here trace ids are plain UUID text, without the "id" prefix.
		refresh(properties);
	}

	[LineNumberTable(107)]
	protected internal static LocalDateTime toLocalDateTime(Calendar calendar)
	{
		// Same zone conversion as toZonedDateTime, keeping date and time of day.
		return toZonedDateTime(calendar).toLocalDateTime();
	}

	[LineNumberTable(111)]
	protected internal static LocalDate toLocalDate(Calendar calendar)
	{
		// Same conversion, keeping only the date part.
		return toZonedDateTime(calendar).toLocalDate();
	}

	[LineNumberTable(121)]
	[Signature("()Ljava8/util/function/Function<Ljava/lang/Enum;Ljava/lang/String;>;")]
	protected internal static Function toName()
	{
		// Each call returns a new function that maps an enum to its name().
		return new EnumNameFunction();
	}

	[LineNumberTable(130)]
	[Signature("()Ljava8/util/function/Function<Ljava/lang/String;Ljava/lang/String;>;")]
	protected internal static Function toLowerCase()
	{
		// Each call returns a new function that lower-cases a string.
		return new LowerCaseFunction();
	}

	[Signature("()Ljava8/util/function/Function<Ljava/lang/Object;Ljava/lang/String;>;")]
	[LineNumberTable(139)]
	protected internal static Function toText()
	{
		// Each call returns a new function that maps any object to its toString text.
		return new ToTextFunction();
	}

	[LineNumberTable(new byte[]
	{
		159, 101, 130, 103, 108
	})]
	[Signature("<T:Ljava/lang/Object;>(TT;)[B")]
	protected internal virtual byte[] encrypt(object it)
	{
		// The marshaller is set up with Object and the runtime class of the argument.
		MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<Object>.Value, Object.instancehelper_getClass(it));
		// Needs systemKey, so refresh must have run first.
		return cipher.encrypt(marshallerHelper.toXMLByteArray(it), systemKey);
	}

	[Signature("<T:Ljava/lang/Object;>([BLjava/lang/Class<TT;>;)TT;")]
	[LineNumberTable(new byte[]
	{
		159, 99, 66, 109
	})]
	protected internal virtual object decrypt(byte[] bytes, Class type)
	{
		MarshallerHelper marshallerHelper = new MarshallerHelper(type, ClassLiteral<Object>.Value);
		// Decrypts with responseKey, then unmarshals into the requested type.
		return marshallerHelper.toObject(cipher.decrypt(bytes, responseKey));
	}

	[LineNumberTable(177)]
	protected internal virtual bool rejected(be.recipe.services.core.StatusType status)
	{
		// Only code "300" counts as rejected; any other code is not.
		return status.getCode().Equals("300");
	}

	[LineNumberTable(new byte[]
	{
		159, 97, 98, 103, 104
	})]
	protected internal virtual SecuredContentType content(byte[] encryptedBytes)
	{
		SecuredContentType securedContentType = new SecuredContentType();
		securedContentType.setSecuredContent(encryptedBytes);
		return securedContentType;
	}

	[LineNumberTable(187)]
	protected internal virtual string programId()
	{
		// Uses the runtime subclass's simple name as the default prefix, so each subclass gets its
		// own program id.
		return programId(Object.instancehelper_getClass(this).getSimpleName());
	}

	[LineNumberTable(new byte[] { 159, 90, 98, 104 })]
	public virtual void raise(RuntimeException e)
	{
		// Passing null disarms the armed exception.
		exceptionToRaise = e;
	}

	[Signature("<T:Ljava/lang/Object;>(Ljava/lang/String;Ljava8/util/function/Supplier<TT;>;)TT;")]
	[LineNumberTable(new byte[]
	{
		159, 89, 130, 103, 127, 93, 99, 105,
		99
	})]
	protected internal virtual object withExceptionHandling(string code, java8.util.function.Supplier task)
	{
		try
		{
			// before() runs inside the try, so an armed exception goes through the same catch
			// rules as a task failure.
			before();
			return task.get();
		}
		catch (Rejected)
		{
			// Rejected and IntegrationModuleException pass through unchanged, keeping their type.
			throw;
		}
		catch (IntegrationModuleException)
		{
			throw;
		}
		catch (Exception ex)
		{
			// MapException yields the Java RuntimeException form of the .NET exception; if there
			// is none, the original is rethrown as is, otherwise it becomes the cause of an
			// IntegrationModuleException labelled by code.
			RuntimeException cause = ByteCodeHelper.MapException<RuntimeException>(ex, ByteCodeHelper.MapFlags.None);
			if (cause == null)
			{
				throw;
			}
			string label = I18nHelper.getLabel(code);
			throw new IntegrationModuleException(label, cause);
		}
	}

	[Modifiers(Modifiers.Protected | Modifiers.Final)]
	protected internal string addressKey
	{
		[HideFromJava]
		get
		{
			return addressKeyValue;
		}
		[HideFromJava]
		private set
		{
			addressKeyValue = value;
		}
	}

	[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
	[EnclosingMethod(null, null, null)]
	[SpecialName]
	internal class PrefixedTraceIdSupplier : Object, java8.util.function.Supplier
	{
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal AbstractRecipeClient outer;

		[LineNumberTable(47)]
		internal PrefixedTraceIdSupplier(AbstractRecipeClient client)
		{
			outer = client;
		}

		[LineNumberTable(50)]
		public virtual object get()
		{
			return new StringBuilder().append("id").append(Object.instancehelper_toString(UUID.randomUUID()))
				.toString();
		}
	}

	[EnclosingMethod(null, null, null)]
	[Signature("Ljava/lang/Object;Ljava8/util/function/Consumer<Ljava/lang/String;>;")]
	[SpecialName]
	internal class IgnoringTraceIdConsumer : Object, java8.util.function.Consumer
	{
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal AbstractRecipeClient outer;

		[LineNumberTable(54)]
		internal IgnoringTraceIdConsumer(AbstractRecipeClient client)
		{
			outer = client;
		}

		[LineNumberTable(56)]
		public virtual void accept(string ignored)
		{
		}

		[LineNumberTable(54)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual void accept(object obj)
		{
			accept((string)obj);
		}
	}

	[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
	[EnclosingMethod(null, "<init>", "(Ljava.lang.String;Lbe.business.connector.core.utils.PropertyHandler;)V")]
	[SpecialName]
	internal class DefaultTraceIdSupplier : Object, java8.util.function.Supplier
	{
		[LineNumberTable(79)]
		internal DefaultTraceIdSupplier()
		{
		}

		[LineNumberTable(82)]
		public virtual object get()
		{
			return new StringBuilder().append("id").append(Object.instancehelper_toString(UUID.randomUUID()))
				.toString();
		}
	}

	[Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
	[EnclosingMethod(null, "<init>", "(Ljava.lang.String;Lbe.recipe.api.crypto.Message$Cipher$Key$DB;Lbe.recipe.api.crypto.Message$Cipher;Lbe.business.connector.core.utils.PropertyHandler;)V")]
	[SpecialName]
	internal class UuidTraceIdSupplier : Object, java8.util.function.Supplier
	{
		[LineNumberTable(97)]
		internal UuidTraceIdSupplier()
		{
		}

		[LineNumberTable(100)]
		public virtual object get()
		{
			return UUID.randomUUID().toString();
		}
	}

	[EnclosingMethod(null, "toName", "()Ljava8.util.function.Function;")]
	[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/Enum;Ljava/lang/String;>;")]
	[SpecialName]
	internal sealed class EnumNameFunction : Object, Function
	{
		[LineNumberTable(121)]
		internal EnumNameFunction()
		{
		}

		[LineNumberTable(124)]
		public string apply(Enum it)
		{
			return it.name();
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(121)]
		public object apply(object obj)
		{
			return apply((Enum)obj);
		}
	}

	[EnclosingMethod(null, "toLowerCase", "()Ljava8.util.function.Function;")]
	[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Ljava/lang/String;>;")]
	[SpecialName]
	internal sealed class LowerCaseFunction : Object, Function
	{
		[LineNumberTable(130)]
		internal LowerCaseFunction()
		{
		}

		[LineNumberTable(133)]
		public string apply(string it)
		{
			return java.lang.String.instancehelper_toLowerCase(it);
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(130)]
		public object apply(object obj)
		{
			return apply((string)obj);
		}
	}

	[Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/Object;Ljava/lang/String;>;")]
	[EnclosingMethod(null, "toText", "()Ljava8.util.function.Function;")]
	[SpecialName]
	internal sealed class ToTextFunction : Object, Function
	{
		[LineNumberTable(139)]
		internal ToTextFunction()
		{
		}

		[LineNumberTable(142)]
		public object apply(object it)
		{
			return Object.instancehelper_toString(it);
		}
	}
}
