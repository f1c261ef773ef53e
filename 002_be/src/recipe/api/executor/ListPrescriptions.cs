namespace be.recipe.api.executor
{
	using Patient = be.recipe.api.patient.Patient;
	using Prescriber = be.recipe.api.prescriber.Prescriber;
	using LocalDate = org.threeten.bp.LocalDate;
	using LocalDateTime = org.threeten.bp.LocalDateTime;
	using ConstantPoolAttribute = IKVM.Attributes.ConstantPoolAttribute;
	using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;
	using Modifiers = IKVM.Attributes.Modifiers;
	using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
	using RuntimeVisibleTypeAnnotationsAttribute = IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute;
	using SignatureAttribute = IKVM.Attributes.SignatureAttribute;
	using Registered = be.recipe.api.Registered;
	using SSIN = be.recipe.api.constraints.SSIN;
	using NotNull = javax.validation.constraints.NotNull;
	using IKVM.Attributes;
	using System.Runtime.CompilerServices;
	using be.recipe.api.executor;
	using be.recipe.api.patient;
	using be.recipe.api.prescriber;
	using be.recipe.api.series;
	using java8.util.function;
	using org.threeten.bp;
    using javax.validation;
    using javax.validation.constraints;
    using java.lang;

    public class ListPrescriptions : Object
	{
		[javax.validation.constraints.NotNullAttribute(message = "required")]
		[be.recipe.api.constraints.SSINAttribute]
		public Patient.ID patient;
		[be.recipe.api.constraints.SSINAttribute]
		public Patient.ID mandateHolderId;
		[javax.validation.ValidAttribute]
		[javax.validation.constraints.NotNullAttribute(message = "required")]
		public Page page;

		[global::System.Obsolete]
		public ListPrescriptions(Patient.ID patient)
		{
			page = Page.first();
			this.patient = patient;
		}
		public ListPrescriptions(Patient.ID patient, Patient.ID mandateHolder, Page page)
		{
			this.patient = patient;
			this.mandateHolderId = mandateHolder;
			this.page = page;
		}
		public virtual ListPrescriptions mandateHolder(Patient.ID mandateHolder)
		{
			mandateHolderId = mandateHolder;
			return this;
		}
		public ListPrescriptions(Patient.ID patient, Page page): this(patient, null, page)
		{
		}
		public ListPrescriptions()
		{
			page = Page.first();
		}
		public static ListPrescriptions list(Patient.ID patient)
		{
			return new ListPrescriptions(patient);
		}

		public interface Response : Registered
		{
			Prescription.Type type();
			Patient.ID patient();
			Prescriber.ID prescriber();
			LocalDateTime creationDate();
			LocalDate expirationDate();
			ExecutorViewer visibleTo();
			Prescription.Status status();
			bool feedbackAllowed();


			public abstract class AbstractWrapper : Object, Registered, be.recipe.api.executor.ListPrescriptions.Response
			{
				protected internal readonly Response target;
				public AbstractWrapper(Response target)
				{
					this.target = target;
				}
				public virtual Prescription.RID rid()
				{
					return target.rid();
				}
				public virtual Prescription.Type type()
				{
					return target.type();
				}
				public virtual Patient.ID patient()
				{
					return target.patient();
				}
				public virtual Prescriber.ID prescriber()
				{
					return target.prescriber();
				}
				public virtual LocalDateTime creationDate()
				{
					return target.creationDate();
				}
				public virtual LocalDate expirationDate()
				{
					return target.expirationDate();
				}
				public virtual ExecutorViewer visibleTo()
				{
					return target.visibleTo();
				}
				public virtual Prescription.Status status()
				{
					return target.status();
				}
				public virtual bool feedbackAllowed()
				{
					return target.feedbackAllowed();
				}
			}

			public interface Encrypted : Registered, Response
			{
				byte[] encryptedPrescriptionContent();
				string encryptionKey();


				[IKVM.Attributes.Implements("be.recipe.api.executor.ListPrescriptions$Response$Encrypted")]
				public class Simple : AbstractSimpleResponse, Registered, Response.Encrypted, Response
				{
					public byte[] encryptedPrescriptionContent_Renamed;
					public string encryptionKey_Renamed;
					public static Response.Encrypted response(Prescription.Encrypted target)
					{
						return new PrescriptionWrapper(target);
					}
					public static Response.Encrypted.Simple response(Prescription.RID rid)
					{
						Response.Encrypted.Simple response = new Response.Encrypted.Simple();
						response.prescriptionRid = rid;
						return response;
					}
					public virtual byte[] encryptedPrescriptionContent()
					{
						return encryptedPrescriptionContent_Renamed;
					}
					public virtual string encryptionKey()
					{
						return encryptionKey_Renamed;
					}
					public virtual Response.Encrypted.Simple prescriptionContent(PrescriptionContent.Encrypted encrypted)
					{
						encryptionKey_Renamed = ((be.recipe.api.text.ExtendableString)encrypted.key()).ToString();
						encryptedPrescriptionContent_Renamed = encrypted.bytes();
						return this;
					}
					public virtual Response.PlainText.Simple prescriptionContent(string prescriptionContent)
					{
						return (new Response.PlainText.Simple(this)).prescriptionContent(prescriptionContent);
					}
				}

				[IKVM.Attributes.Implements("be.recipe.api.executor.ListPrescriptions$Response$Encrypted")]
				[SignatureAttribute("Lbe/recipe/api/executor/ListPrescriptions$Response$AbstractWrapper<Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;>;Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;")]
				public class Wrapper : Response.AbstractWrapper, Response.Encrypted, Registered, Response
				{
					public Wrapper(Response.Encrypted target) : base(target)
					{
					}
					public virtual byte[] encryptedPrescriptionContent()
					{
						return ((Response.Encrypted) target).encryptedPrescriptionContent();
					}
					public virtual string encryptionKey()
					{
						return ((Response.Encrypted) target).encryptionKey();
					}
				}
			}

			public interface PlainText : Registered, Response
			{
				string prescriptionContent();


				[IKVM.Attributes.Implements("be.recipe.api.executor.ListPrescriptions$Response$PlainText")]
				public class Simple : AbstractSimpleResponse, Response.PlainText, Response, Registered
				{
					public string prescriptionContent0;
					public Simple(Response.Encrypted from) : base(from)
					{
					}
					public virtual string prescriptionContent()
					{
						return prescriptionContent0;
					}
					public virtual Response.PlainText.Simple prescriptionContent(string prescriptionContent)
					{
						this.prescriptionContent0 = prescriptionContent;
						return this;
					}
					[SignatureAttribute("()Ljava8/util/function/Function<Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;Ljava/lang/String;>;")]
					public static Function toContent()
					{
						return new ContentFunction();
					}

					[SignatureAttribute("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;Ljava/lang/String;>;")]
					internal sealed class ContentFunction : Object, Function
					{
						internal ContentFunction()
						{
						}
						public string apply(Response.PlainText it)
						{
							return it.prescriptionContent();
						}
						public object apply(object obj)
						{
							return apply((Response.PlainText) obj);
						}
					}
				}

				[IKVM.Attributes.Implements("be.recipe.api.executor.ListPrescriptions$Response$PlainText")]
				[SignatureAttribute("Lbe/recipe/api/executor/ListPrescriptions$Response$AbstractWrapper<Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;>;Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;")]
				public class Wrapper : Response.AbstractWrapper, Response, Response.PlainText, Registered
				{
					public Wrapper(Response.PlainText target) : base(target)
					{
					}
					public virtual string prescriptionContent()
					{
						return ((Response.PlainText) target).prescriptionContent();
					}
				}
			}
		}

		[SignatureAttribute("<Request:Lbe/recipe/api/executor/ListPrescriptions;Response::Lbe/recipe/api/executor/ListPrescriptions$Response;>Ljava/lang/Object;")]
		public interface Command
		{
			[SignatureAttribute("(TRequest;)Lbe/recipe/api/series/PartialResult<TResponse;>;")]
			PartialResult list(ListPrescriptions lp);
		}
	}

}
