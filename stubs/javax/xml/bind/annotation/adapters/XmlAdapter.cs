// Stand-in for javax.xml.bind.annotation.adapters.XmlAdapter: converts a bound type to and from a type
// the binding can write (erased: object in, object out).
namespace javax.xml.bind.annotation.adapters
{
	public abstract class XmlAdapter : java.lang.Object
	{
		public abstract object unmarshal(object v);

		public abstract object marshal(object v);
	}
}
