/*
 * Converts between XML date-time strings and Calendar values for JAXB by delegating to
 * DatatypeConverter's parse and print methods.
 */
namespace be.recipe.common.util
{
	using Calendar = java.util.Calendar;
	using DatatypeConverter = javax.xml.bind.DatatypeConverter;
	using XmlTransientAttribute = javax.xml.bind.annotation.XmlTransientAttribute;
	using XmlAdapter = javax.xml.bind.annotation.adapters.XmlAdapter;
	
	[XmlTransient]
    public class CalendarAdapter:XmlAdapter {

    	//XML -> Object
        public virtual Calendar unmarshal(string dateStr) {
        	return DatatypeConverter.parseDateTime(dateStr);
        }

        //Object -> XML
        public virtual string marshal(Calendar dateTime) {
        	return DatatypeConverter.printDateTime(dateTime);
        }

        /// <summary>
        /// JAXB calls these untyped overrides, which cast and forward to the typed methods; a value
        /// of another type fails the cast.
        /// </summary>
        public override object marshal(object obj) {
        	return marshal((Calendar) obj);
        }

        public override object unmarshal(object obj) {
        	return unmarshal((string) obj);
        }
	}
}
