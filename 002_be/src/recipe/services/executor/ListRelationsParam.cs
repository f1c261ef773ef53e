using System;

namespace be.recipe.services.executor
{
    /// <summary>
    /// <p>Java class for listRelationsParam complex type.
    /// 
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// 
    /// <pre>
    /// &lt;complexType name="listRelationsParam">
    ///   &lt;complexContent>
    ///     &lt;extension base="{http://services.recipe.be/core}PartyIdentification">
    ///       &lt;sequence>
    ///         &lt;element name="symmKey" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
    ///         &lt;element name="page" type="{http://services.recipe.be/core}page"/>
    ///         &lt;element name="session" type="{http://www.w3.org/2001/XMLSchema}base64Binary" minOccurs="0"/>
    ///       &lt;/sequence>
    ///     &lt;/extension>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(namespace_ = "http:/services.recipe.be/executor")]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name = "listRelationsParam", propOrder = new string[] {
            "symmKey",
            "page",
            "session"})]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)] 
    public class ListRelationsParam : global::be.recipe.services.core.PartyIdentification
    {
        // Required by the schema; the key travels inside the request so the service can seal its
        // answer with it, and the array is stored by reference, not copied.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
        protected internal byte[] symmKey;
        // Required by the schema although no annotation says so here; a null page produces a
        // request the schema rejects.
        protected internal global::be.recipe.services.core.Page page;
        // Optional; left null on the first call and set from the session returned by the previous
        // result to ask for the next page.
        protected internal byte[] session;
        /// <summary>
        /// Sets the value of the symmKey property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 123, 66, 104 })]
        public virtual void setSymmKey(byte[] value)

        {
            // The caller's array is kept, so changing it afterwards changes what gets serialized.
            this.symmKey = value;
        }

        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 112, 130, 104 })]
        public virtual void setSession(byte[] value)
        {
            // Null means no session element is written, which starts listing from the beginning.
            this.session = value;
        }

        // Needed by JAXB for unmarshalling; the inherited party identification fields also start
        // empty.
        [global::IKVM.Attributes.LineNumberTable(48)]
        public ListRelationsParam()
        {
        }

        /// <summary>
        /// Gets the value of the symmKey property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(65)]
        public virtual byte[] getSymmKey()

        {
            return this.symmKey;
        }

        /// <summary>
        /// Gets the value of the page property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(88)]
        public virtual core.Page getPage()

        {
            return this.page;
        }

        /// <summary>
        /// Sets the value of the page property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 117, 66, 104 })]
        public virtual void setPage(core.Page value)

        {
            this.page = value;
        }

        /// <summary>
        /// Gets the value of the session property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(111)]
        public virtual byte[] getSession()

        {
            return this.session;
        }
    }
}
