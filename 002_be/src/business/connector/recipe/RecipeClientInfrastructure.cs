/*
 * Builds the three recipe clients (prescriber, executor and patient) around one shared key
 * registry and one shared cipher. It hands them out either directly or wrapped in routing services
 * that pick the client per request. Each client gets its own trace-id supplier, but all suppliers
 * read from the same Dependencies object, so the way trace ids are made is chosen once per
 * instance. The PropertyHandler constructor fills in random UUID trace ids and then refreshes
 * every client from the properties. The static client method goes one step further and wraps the
 * whole setup in a Recipe, returning its ciphering prescription service.
 */
namespace be.business.connector.recipe;

using global::System.Runtime.CompilerServices;
using global::java.util;
using global::be.business.connector.common.draratro;
using global::be.business.connector.core.utils;
using global::be.business.connector.recipe.patient;
using global::be.business.connector.recipe.prescriber;
using be.business.connector.recipe.executor;

public class RecipeClientInfrastructure
  : java.lang.Object
  , global::be.recipe.api.Recipe.Infrastructure
{
  /// <summary>
  /// Created once per instance and passed to every client, so keys registered here are seen by all
  /// three clients.
  /// </summary>
  private readonly DraratroKeyRegistry draratroKeyRegistry;

  /// <summary>
  /// Like the key registry, this single cipher object is shared by all three clients.
  /// </summary>
  private readonly DraratroCipher draratroCipher;

  /// <summary>
  /// The three client fields are set only in the constructor, and every getter and routing service
  /// built later uses these same objects.
  /// </summary>
  private readonly RecipePrescriberClient recipePrescriberClient;

  private readonly RecipeExecutorClient recipeExecutorClient;

  private readonly RecipePatientClient recipePatientClient;

  [global::IKVM.Attributes.LineNumberTable(33)]
  [global::IKVM.Attributes.Signature("(Lbe/business/connector/recipe/RecipeClientInfrastructure$Dependencies;)Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
  private static global::java8.util.function.Supplier traceId(Dependencies dependencies)
  {
    return new TraceIdSupplier(dependencies);
  }

  [global::IKVM.Attributes.LineNumberTable(new byte[]
  {
    159,
    136,
    130,
    233,
    58,
    108,
    236,
    70,
    126,
    127,
    4,
    126
  })]
  [global::IKVM.Attributes.Throws(new string[] {"javax.xml.datatype.DatatypeConfigurationException"})]
  public RecipeClientInfrastructure(Dependencies dependencies)
    : base()
  {
    this.draratroKeyRegistry = new DraratroKeyRegistry();
    this.draratroCipher = new DraratroCipher();
    // The registry is passed as the Message.Cipher.Key.DB type that the client constructors take,
    // and every client receives a separate supplier over the same dependencies.
    this.recipePrescriberClient = new RecipePrescriberClient((global::be.recipe.api.crypto.Message.Cipher.Key.DB)this.draratroKeyRegistry, this.draratroCipher, traceId(dependencies));
    // Runs the executor client's static __clinit step before its instance is built, so this call
    // has to stay ahead of the constructor on the next line.
    RecipeExecutorClient.__clinit();
    this.recipeExecutorClient = new RecipeExecutorClient((global::be.recipe.api.crypto.Message.Cipher.Key.DB)this.draratroKeyRegistry, this.draratroCipher, traceId(dependencies));
    this.recipePatientClient = new RecipePatientClient((global::be.recipe.api.crypto.Message.Cipher.Key.DB)this.draratroKeyRegistry, this.draratroCipher, traceId(dependencies));
  }

  /// <summary>
  /// Every client is refreshed with the properties: its endpoint and keys come from them.
  /// </summary>
  [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 116, 130, 111 })]
  private void refresh(PropertyHandler propertyHandler)
  {
    // Clients are refreshed in this order, and if one refresh throws, the clients after it keep
    // their earlier settings.
    this.recipePrescriberClient.refresh(propertyHandler);
    this.recipeExecutorClient.refresh(propertyHandler);
    this.recipePatientClient.refresh(propertyHandler);
  }

  [global::IKVM.Attributes.LineNumberTable(new byte[]
  {
    159,
    132,
    130,
    238,
    71,
    106
  })]
  [global::IKVM.Attributes.Throws(new string[] {"javax.xml.datatype.DatatypeConfigurationException"})]
  public RecipeClientInfrastructure(PropertyHandler propertyHandler)
    : this(new RandomTraceIdDependencies())
  {
    // Runs after the delegated constructor has built all three clients, so refresh never meets an
    // unset field.
    this.refresh(propertyHandler);
  }

  [global::IKVM.Attributes.LineNumberTable(76)]
  public virtual DraratroKeyRegistry keyRegistry()
  {
    return this.draratroKeyRegistry;
  }

  [global::IKVM.Attributes.LineNumberTable(71)]
  public virtual DraratroCipher cipher()
  {
    return this.draratroCipher;
  }

  [global::IKVM.Attributes.LineNumberTable(54)]
  public virtual RoutingPrescriptionService prescriptionService()
  {
    // A new routing service is made on each call, but all of them share the same three client
    // objects and carry no state of their own.
    return new RoutingPrescriptionService(this.recipePrescriberClient, this.recipeExecutorClient, this.recipePatientClient);
  }

  [global::IKVM.Attributes.LineNumberTable(58)]
  public virtual RecipePrescriberClient prescriberClient()
  {
    return this.recipePrescriberClient;
  }

  [global::IKVM.Attributes.LineNumberTable(62)]
  public virtual RecipeExecutorClient executorClient()
  {
    return this.recipeExecutorClient;
  }

  [global::IKVM.Attributes.LineNumberTable(66)]
  public virtual RecipePatientClient patientClient()
  {
    return this.recipePatientClient;
  }

  [global::IKVM.Attributes.LineNumberTable(81)]
  public virtual global::be.recipe.api.crypto.Message.Encrypted.Timestamped.Extractor timestampingContext()
  {
    // Does not depend on this instance's fields, and every call returns a new context.
    return new be.recipe.common.JAXBTimestampingContext();
  }

  [global::IKVM.Attributes.LineNumberTable(86)]
  public virtual global::be.recipe.api.reservation.ReservationService.Simplified reservationService()
  {
    // Reservations are routed only to the executor and patient clients, and the prescriber client
    // takes no part.
    return new RoutingReservationService(this.recipeExecutorClient, this.recipePatientClient);
  }

  [global::IKVM.Attributes.LineNumberTable(91)]
  public virtual global::be.recipe.api.MandateService.Simplified mandateService()
  {
    // Mandate listings go to the executor client alone.
    return new RoutingMandateService(this.recipeExecutorClient);
  }

  [global::IKVM.Attributes.LineNumberTable(new byte[]
  {
    159,
    118,
    131,
    108,
    104,
    136
  })]
  [global::IKVM.Attributes.Throws(new string[] {"javax.xml.datatype.DatatypeConfigurationException"})]
  public static global::be.recipe.api.PrescriptionService.Ciphering client()
  {
    // Uses the process-wide PropertyHandler instance, and a DatatypeConfigurationException thrown
    // while building the infrastructure propagates to the caller.
    RecipeClientInfrastructure recipeClientInfrastructure = new RecipeClientInfrastructure(PropertyHandler.getInstance());
    global::be.recipe.api.Recipe recipe = new global::be.recipe.api.Recipe(recipeClientInfrastructure);
    return recipe.cipheringPrescriptionService();
  }

  /// <summary>
  /// These explicit interface members call the public virtual methods, so a subclass override is
  /// also what Recipe receives through the interface.
  /// </summary>
  global::be.recipe.api.PrescriptionService.Simplified global::be.recipe.api.Recipe.Infrastructure.prescriptionService()
  {
    return this.prescriptionService();
  }

  global::be.recipe.api.crypto.Message.Cipher global::be.recipe.api.Recipe.Infrastructure.cipher()
  {
    return this.cipher();
  }

  global::be.recipe.api.crypto.Message.Cipher.Key.DB global::be.recipe.api.Recipe.Infrastructure.keyRegistry()
  {
    return this.keyRegistry();
  }

  /// <summary>
  /// Asks the dependencies for a trace id on every get rather than once at creation, so with
  /// RandomTraceIdDependencies each call yields a different id.
  /// </summary>
  [SpecialName]
  [global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava/lang/String;>;")]
  [global::IKVM.Attributes.EnclosingMethod((string) null, "traceId", "(Lbe.business.connector.recipe.RecipeClientInfrastructure$Dependencies;)Ljava8.util.function.Supplier;")]
  internal sealed class TraceIdSupplier : java.lang.Object, global::java8.util.function.Supplier
  {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
    internal Dependencies dependencies;

    [global::IKVM.Attributes.LineNumberTable(33)]
    internal TraceIdSupplier(Dependencies dependencies)
    {
      this.dependencies = dependencies;
    }

    [global::IKVM.Attributes.LineNumberTable(36)]
    public string @get()
    {
      return this.dependencies.traceId();
    }

    /// <summary>
    /// The untyped interface get returns the same string as the typed get.
    /// </summary>
    object global::java8.util.function.Supplier.get()
    {
      return this.@get();
    }
  }

  /// <summary>
  /// Produces a fresh random UUID string on each call, in the 36-character 8-4-4-4-12 hexadecimal
  /// form.
  /// </summary>
  [SpecialName]
  [global::IKVM.Attributes.InnerClass((string) null, 0)]
  [global::IKVM.Attributes.EnclosingMethod((string) null, "<init>", "(Lbe.business.connector.core.utils.PropertyHandler;)V")]
  internal class RandomTraceIdDependencies : java.lang.Object, Dependencies
  {
    [global::IKVM.Attributes.LineNumberTable(43)]
    internal RandomTraceIdDependencies()
    {
    }

    [global::IKVM.Attributes.LineNumberTable(46)]
    public virtual string traceId()
    {
      return UUID.randomUUID().toString();
    }
  }

  /// <summary>
  /// A caller that passes its own implementation to the public constructor decides how every
  /// client's trace ids are produced.
  /// </summary>
  public interface Dependencies
  {
    string traceId();
  }
}
