// Stand-in for javax.xml.bind.annotation.XmlAccessType: the code only names FIELD inside attributes,
// so FIELD is the compile-time constant of the nested __Enum that IKVM gives every Java enum.
namespace javax.xml.bind.annotation
{
	public sealed class XmlAccessType : java.lang.Object
	{
		public enum __Enum { PROPERTY, FIELD, PUBLIC_MEMBER, NONE }

		public const __Enum FIELD = __Enum.FIELD;

		private XmlAccessType() { }
	}
}
