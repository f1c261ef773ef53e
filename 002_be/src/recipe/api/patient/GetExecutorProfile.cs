/*
 * Requests the profile of one executor by id and describes the reply. The request is built only
 * through of() or the protected copy constructor, and its executorId property has a private
 * setter, so code outside this assembly cannot change the id after creation. The reply type
 * extends GetReservationProfile.Response and adds no members. Simple implements it as a fluent
 * builder started by profile(), and Command ties the request to that reply through getProfile.
 */
using System;
using System.Runtime.CompilerServices;
using javax.validation.constraints;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.api.patient
{
    [global::IKVM.Attributes.ConstantPool(new object[]
    {
    (byte)16,
    "Ljavax/validation/constraints/NotNull;",
    "message",
    "required"
    })]
    public class GetExecutorProfile : global::java.lang.Object
    {
        // NotNull with message "required" is checked only by a validator, so of(null) still builds
        // a request.
        [NotNull(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
        [RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 19, 0, 0, 16, 0, 1, 0, 17, 115, 0, 18 })]
        internal global::be.recipe.api.executor.Executor.ID executorIdValue;


        // Copies just the executor id from target by chaining to the private constructor. A null
        // target throws NullReferenceException before any field is set.
        [LineNumberTable(new byte[] { 159, 137, 66, 111 })]
        protected internal GetExecutorProfile(GetExecutorProfile target)
          : this(target.executorIdValue)
        {
        }

        [LineNumberTable(24)]
        public static global::be.recipe.api.patient.GetExecutorProfile of(global::be.recipe.api.executor.Executor.ID executorId) => new GetExecutorProfile(executorId);

        [LineNumberTable(new byte[] { 159, 139, 162, 105, 104 })]
        private GetExecutorProfile(global::be.recipe.api.executor.Executor.ID executorId)
        {
            this.executorIdValue = executorId;
        }

        // Read-only to callers outside the class: get returns the internal field and set is
        // private.
        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public global::be.recipe.api.executor.Executor.ID executorId { [HideFromJava] get => this.executorIdValue; [HideFromJava] private set => this.executorIdValue = value; }

        [global::IKVM.Attributes.Implements(new string[]
        {
    "be.recipe.api.patient.GetReservationProfile$Response"
        })]
        public interface Response : GetReservationProfile.Response
        {
            // One Simple instance answers both GetExecutorProfile.Response and
            // GetReservationProfile.Response.
            [global::IKVM.Attributes.Implements(new string[]
            {
        "be.recipe.api.patient.GetExecutorProfile$Response"
            })]
            public class Simple : global::java.lang.Object, GetReservationProfile.Response, GetExecutorProfile.Response
            {
                // The constructor is private, so this is the only way to create a Simple, and both
                // fields start null until set.
                [LineNumberTable(42)]
                public static global::be.recipe.api.patient.GetExecutorProfile.Response.Simple profile() => new Simple();

                // Each setter stores the value and returns this, so
                // profile().reservationFeature(f).communicationChannelSpecification(c) yields one
                // filled instance.
                [LineNumberTable(new byte[] { 159, 130, 162, 104 })]
                public virtual global::be.recipe.api.patient.GetExecutorProfile.Response.Simple reservationFeature(global::be.recipe.api.ExecutorProfile.ReservationFeature reservationFeature)
                {
                    this.reservationFeatureValue = reservationFeature;
                    return this;
                }

                [LineNumberTable(new byte[] { 159, 127, 130, 104 })]
                public virtual global::be.recipe.api.patient.GetExecutorProfile.Response.Simple communicationChannelSpecification(global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification)
                {
                    this.communicationChannelSpecificationValue = communicationChannelSpecification;
                    return this;
                }

                [LineNumberTable(39)]
                private Simple()
                {
                }

                // The accessors return the stored values unchanged, and null for any setter never
                // called.
                [LineNumberTable(47)]
                public virtual global::be.recipe.api.ExecutorProfile.ReservationFeature reservationFeature() => this.reservationFeatureValue;

                [LineNumberTable(57)]
                public virtual global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification() => this.communicationChannelSpecificationValue;

                private global::be.recipe.api.ExecutorProfile.ReservationFeature reservationFeatureValue;
                private global::be.recipe.api.ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecificationValue;
            }
        }

        // getProfile takes the request above and returns the Response type declared in this class.
        [Signature("<Request:Lbe/recipe/api/patient/GetExecutorProfile;Response::Lbe/recipe/api/patient/GetExecutorProfile$Response;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            global::be.recipe.api.patient.GetExecutorProfile.Response getProfile(GetExecutorProfile gep);
        }

    }
}
