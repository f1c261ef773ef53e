/*
 * Request for the executor profile, together with the Response shape returned for it. The request
 * carries no data: request() builds it through the private constructor. Response.Simple starts
 * empty from profile() and is filled through chained setters that return the same instance. Each
 * getter returns whatever was last set, or null if nothing was. Command takes the request and
 * returns a Response.
 */
using java.lang;
using IKVM.Attributes;

namespace be.recipe.api.executor
{
    public class GetProfile : Object
    {
        [LineNumberTable(8)]
        private GetProfile()
        {
        }

        [LineNumberTable(10)]
        protected internal GetProfile(GetProfile target)
        {
        }

        [LineNumberTable(13)]
        public static GetProfile request() => new GetProfile();

        public interface Response
        {
            ExecutorProfile.ReservationFeature reservationFeature();

            ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification();

            /// <summary>
            /// Both fields start null; the private constructor makes profile() the only way to
            /// obtain an instance from outside.
            /// </summary>
            public class Simple : Object, GetProfile.Response
            {
                private ExecutorProfile.CommunicationChannelSpecification channelSpecification;
                private ExecutorProfile.ReservationFeature feature;

                [LineNumberTable(31)]
                private Simple()
                {
                }

                [LineNumberTable(34)]
                public static GetProfile.Response.Simple profile() => new GetProfile.Response.Simple();

                [LineNumberTable(39)]
                public virtual ExecutorProfile.ReservationFeature reservationFeature() => this.feature;

                /// <summary>
                /// Overload of the getter name: with an argument it stores the feature and returns
                /// this, so profile().reservationFeature(f).communicationChannelSpecification(c)
                /// yields one object whose getters return f and c.
                /// </summary>
                [LineNumberTable(new byte[] {159, 132, 162, 104})]
                public virtual GetProfile.Response.Simple reservationFeature(ExecutorProfile.ReservationFeature reservationFeature)
                {
                    this.feature = reservationFeature;
                    return this;
                }

                [LineNumberTable(49)]
                public virtual ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification() => this.channelSpecification;

                /// <summary>
                /// Setter counterpart of communicationChannelSpecification(); calling it again
                /// overwrites the earlier value.
                /// </summary>
                [LineNumberTable(new byte[] {159, 129, 130, 104})]
                public virtual GetProfile.Response.Simple communicationChannelSpecification(ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification)
                {
                    this.channelSpecification = communicationChannelSpecification;
                    return this;
                }
            }
        }

        [Signature("<Request:Lbe/recipe/api/executor/GetProfile;Response::Lbe/recipe/api/executor/GetProfile$Response;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            GetProfile.Response getProfile(GetProfile gp);
        }
    }
}
