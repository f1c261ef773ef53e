// Stand-in for javax.xml.datatype.DatatypeFactory and DatatypeConfigurationException: makes XMLGregorianCalendars from
// their XML Schema lexical form.
namespace javax.xml.datatype
{
	public class DatatypeFactory : java.lang.Object
	{
		protected DatatypeFactory() { }

		public static DatatypeFactory newInstance() => new DatatypeFactory();

		public virtual XMLGregorianCalendar newXMLGregorianCalendar(string lexicalRepresentation) =>
			XMLGregorianCalendar.parse(lexicalRepresentation);
	}

	public class DatatypeConfigurationException : java.lang.Exception
	{
	}
}
