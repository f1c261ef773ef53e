/*
 * Converts Joda DateTime values to and from strings for JAXB with one fixed pattern, held in a
 * single static formatter.
 */
namespace be.recipe.common.util
{
	using DateTime = org.joda.time.DateTime;
	using DateTimeFormat = org.joda.time.format.DateTimeFormat;
	using DateTimeFormatter = org.joda.time.format.DateTimeFormatter;
	
	using XmlTransientAttribute = javax.xml.bind.annotation.XmlTransientAttribute;
	using XmlAdapter = javax.xml.bind.annotation.adapters.XmlAdapter;
	
	[XmlTransient]
    public class JodaDateTimeAdapter:XmlAdapter {
        /// <summary>
        /// Output has millisecond precision and a colon-separated offset, shaped like
        /// yyyy-MM-ddTHH:mm:ss.SSS+hh:mm; input must follow the same layout.
        /// </summary>
        private static readonly DateTimeFormatter formatter =
				DateTimeFormat.forPattern("yyyy-MM-dd'T'HH:mm:ss.SSSZZ");

        public virtual string marshal(DateTime dateTime) {
            return formatter.print(dateTime);
        }

        public virtual DateTime unmarshal(string dateStr) {
            return formatter.parseDateTime(dateStr);
        }

        /// <summary>
        /// The untyped overrides cast and forward to the typed methods, so a wrong type fails the
        /// cast.
        /// </summary>
        public override object marshal(object obj) {
            return marshal((DateTime) obj);
        }

        public override object unmarshal(object obj) {
            return unmarshal((string) obj);
        }
    }
}
