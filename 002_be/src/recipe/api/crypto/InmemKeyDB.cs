/*
 * Keeps symmetric keys in an in-memory list, each tagged with the owners allowed to use it. create
 * gathers the configured owner and a fixed set of extra owners, turns each owner into name strings
 * through DefaultKeyProcessor, joins the names and passes their UTF-8 bytes to the secret function
 * to build the SecretKey. get scans the stored keys for a matching ID whose owner names include
 * any name produced for the caller by ProvidedOwnerProcessor. The public owner field is read by
 * create and by the one-argument get.
 */
using java.nio.charset;
using java.util;
using java.util.concurrent.atomic;
using java8.util.function;
using java8.util.stream;
using javax.crypto;

namespace be.recipe.api.crypto;

public class InmemKeyDB : java.lang.Object, Message.Cipher.Key.DB
{
	/// <summary>
	/// Source of key IDs; incrementAndGet makes the first key "key-1", the next "key-2", and so on.
	/// </summary>
	private AtomicInteger sequence;

	private List keys;

	/// <summary>
	/// Maps the joined owner-name bytes to a SecretKey, so two keys with the same owners get the
	/// same input bytes.
	/// </summary>
	private Function secret;

	public Message.Cipher.Key.Owner owner;

	public InmemKeyDB(Function secret)
	{
		sequence = new AtomicInteger();
		keys = new ArrayList();
		this.secret = secret;
	}

	/// <summary>
	/// The owner calls back the processor overload for its own kind, and the names the processor
	/// has collected so far are returned.
	/// </summary>
	private static Stream normalize(Message.Cipher.Key.Owner it, DefaultKeyProcessor processor)
	{
		it.process(processor);
		return processor.owners();
	}

	private static Function normalize()
	{
		return new NormalizeOwner();
	}

	private static Stream normalize(Message.Cipher.Key.Owner it)
	{
		return normalize(it, new DefaultKeyProcessor());
	}

	public virtual Key get(Message.Cipher.Key.ID id, Message.Cipher.Key.Owner owner)
	{
		// Linear scan in insertion order; the first key matching both ID and owner wins, otherwise
		// NotFoundSupplier makes the NotFound that is thrown.
		return (Key)StreamSupport.stream(keys).filter(Predicates.and(Key.byOwner(owner), (Predicate)Message.Cipher.Key.ByID.byID(id))).findFirst().orElseThrow(new NotFoundSupplier());
	}

	public virtual Key get(Message.Cipher.Key.ID id)
	{
		return get(id, owner);
	}

	public Key create(string patientId)
	{
		// The combined owner list puts the configured owner first, then all executors, the patient
		// and the four prescriber types.
		Stream ownerStream = StreamSupport.stream(Collections.singleton(owner));
		ArrayList extraOwners = new ArrayList();
		extraOwners.add(be.recipe.api.executor.Executor.All.all());
		extraOwners.add(be.recipe.api.patient.Patient.ID.patientID(patientId));
		extraOwners.add(be.recipe.api.prescriber.PrescriberType.DOCTOR);
		extraOwners.add(be.recipe.api.prescriber.PrescriberType.HOSPITAL);
		extraOwners.add(be.recipe.api.prescriber.PrescriberType.DENTIST);
		extraOwners.add(be.recipe.api.prescriber.PrescriberType.MIDWIFE);
		Stream extraStream = StreamSupport.stream(extraOwners);
		// FlattenOwners returns each inner stream as is, so flatMap simply concatenates the two
		// streams.
		List owners = (List)StreamSupport.stream(Arrays.asList(ownerStream, extraStream)).flatMap(new FlattenOwners()).collect(Collectors.toList());
		// Names are joined with no separator, e.g. the extra owners contribute "executor:all",
		// "patient:" plus the ID, then "DOCTOR", "HOSPITAL", "DENTIST", "MIDWIFE".
		Key created = Key.key(Message.Cipher.Key.ID.keyID(new java.lang.StringBuilder().append("key-").append(sequence.incrementAndGet()).toString()), (SecretKey)secret.apply(java.lang.String.instancehelper_getBytes((string)StreamSupport.stream(owners).flatMap(normalize()).collect(Collectors.joining()), StandardCharsets.UTF_8)), (Message.Cipher.Key.Owner[])owners.toArray(new Message.Cipher.Key.Owner[0]));
		keys.add(created);
		return created;
	}

	Message.Cipher.Key Message.Cipher.Key.DB.create(string patientId)
	{
		return create(patientId);
	}

	Message.Cipher.Key Message.Cipher.Key.DB.get(Message.Cipher.Key.ID id)
	{
		return get(id);
	}

	internal class FlattenOwners : java.lang.Object, Function
	{
		public virtual Stream apply(Stream ownerStream)
		{
			return ownerStream;
		}

		public virtual object apply(object obj)
		{
			return apply((Stream)obj);
		}
	}

	internal sealed class NormalizeOwner : java.lang.Object, Function
	{
		public Stream apply(Message.Cipher.Key.Owner owner)
		{
			return normalize(owner);
		}

		public object apply(object obj)
		{
			return apply((Message.Cipher.Key.Owner)obj);
		}
	}

	internal class NotFoundSupplier : java.lang.Object, Supplier
	{
		public virtual Message.Cipher.Key.NotFound get()
		{
			return new Message.Cipher.Key.NotFound();
		}

		object Supplier.get()
		{
			return get();
		}
	}

	internal class DefaultKeyProcessor : java.lang.Object, Prescription.OnContent
	{
		private List names;

		internal DefaultKeyProcessor()
		{
			names = new ArrayList();
		}

		public virtual void process(be.recipe.api.patient.Patient.ID patient)
		{
			names.add(new java.lang.StringBuilder().append("patient:").append(((be.recipe.api.text.ExtendableString)patient).toString()).toString());
		}

		public virtual void process(be.recipe.api.executor.Executor.ID executor)
		{
			names.add(new java.lang.StringBuilder().append("executor:").append(((be.recipe.api.text.ExtendableString)executor).toString()).toString());
		}

		public virtual void process(be.recipe.api.executor.Executor.All all)
		{
			names.add("executor:all");
		}

		public virtual void process(be.recipe.api.prescriber.PrescriberType type)
		{
			// Prescriber types are stored by bare enum name, with no prefix.
			names.add(type.name());
		}

		public virtual void process(be.recipe.api.prescriber.Prescriber prescriber)
		{
			names.add(new java.lang.StringBuilder().append("prescriber:").append(((be.recipe.api.text.ExtendableString)prescriber.id()).toString()).toString());
		}

		public virtual Stream owners()
		{
			return StreamSupport.stream(names);
		}
	}

	public class Key : Message.Cipher.Key.Simple
	{
		private List owners;

		public Key(Message.Cipher.Key.ID id, SecretKey spec, params Message.Cipher.Key.Owner[] owners)
			: base(id, spec)
		{
			this.owners = Arrays.asList(owners);
		}

		private bool contains(Message.Cipher.Key.Owner owner)
		{
			// Stored owners use the default naming, while the caller is expanded more broadly,
			// e.g. an Executor.ID becomes "executor:all" and so matches a key created with All.
			List known = (List)StreamSupport.stream(owners).flatMap(normalize()).collect(Collectors.toList());
			List provided = (List)normalize(owner, new ProvidedOwnerProcessor()).collect(Collectors.toList());
			// One shared name is enough; an empty provided list matches nothing.
			return StreamSupport.stream(provided).anyMatch(new ContainedIn(known));
		}

		internal static Key key(Message.Cipher.Key.ID id, SecretKey spec, params Message.Cipher.Key.Owner[] owners)
		{
			return new Key(id, spec, owners);
		}

		internal static ByOwner byOwner(Message.Cipher.Key.Owner owner)
		{
			return new ByOwner(owner);
		}

		internal class ContainedIn : java.lang.Object, Predicate
		{
			private List known;

			internal ContainedIn(List known)
			{
				this.known = known;
			}

			/// <summary>
			/// Plain string equality against the key's stored names.
			/// </summary>
			public virtual bool test(string it)
			{
				return known.contains(it);
			}

			public virtual bool test(object obj)
			{
				return test((string)obj);
			}
		}

		internal class ByOwner : java.lang.Object, Predicate
		{
			private Message.Cipher.Key.Owner owner;

			public ByOwner(Message.Cipher.Key.Owner owner)
			{
				this.owner = owner;
			}

			public virtual bool test(Key key)
			{
				return key.contains(owner);
			}

			public virtual bool test(object obj)
			{
				return test((Key)obj);
			}
		}
	}

	internal class ProvidedOwnerProcessor : DefaultKeyProcessor
	{
		internal ProvidedOwnerProcessor()
			: base()
		{
		}

		/// <summary>
		/// A specific executor is replaced by the all-executors marker, so the provided side never
		/// yields "executor:" plus an ID.
		/// </summary>
		public override void process(be.recipe.api.executor.Executor.ID executor)
		{
			process(be.recipe.api.executor.Executor.All.all());
		}

		public override void process(be.recipe.api.prescriber.Prescriber prescriber)
		{
			base.process(prescriber);
			// Adds the prescriber's type name after its ID, so a doctor matches keys carrying
			// "DOCTOR".
			process(prescriber.type());
		}
	}
}
