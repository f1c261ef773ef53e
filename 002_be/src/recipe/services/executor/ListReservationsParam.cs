using System;

namespace be.recipe.services.executor
{
    /// <summary>
    /// <p>Java class for listReservationsParam complex type.
    /// 
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// 
    /// <pre>
    /// &lt;complexType name="listReservationsParam">
    ///   &lt;complexContent>
    ///     &lt;extension base="{http://services.recipe.be/executor}executorRequest">
    ///       &lt;sequence>
    ///         &lt;element name="symmKey" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
    ///         &lt;element name="startDate" type="{http://www.w3.org/2001/XMLSchema}dateTime"/>
    ///         &lt;element name="page" type="{http://services.recipe.be/core}page"/>
    ///         &lt;element name="sortOptions" type="{http://services.recipe.be/core}reservationSortedBy" minOccurs="0"/>
    ///       &lt;/sequence>
    ///     &lt;/extension>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(namespace_ = "http:/services.recipe.be/executor")]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name = "listReservationsParam", propOrder = new string[] {
            "symmKey",
            "startDate",
            "page",
            "sortOptions"})]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)] 
    public class ListReservationsParam : global::be.recipe.services.executor.ExecutorRequest
    {
        // Required; the key the service uses to seal its answer, stored by reference.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true)]
        protected internal byte[] symmKey;
        // Required; written as an XML dateTime string through CalendarAdapter rather than as the
        // Calendar itself.
        [global::javax.xml.bind.annotation.XmlElementAttribute(required = true, type = typeof(string))]

    [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name = "dateTime")]

    [global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(value = typeof(global::be.recipe.common.util.CalendarAdapter))]
        protected internal global::java.util.Calendar startDate;

    // Required by the schema even though no annotation marks it here; null yields a rejected
    // request.
    protected internal global::be.recipe.services.core.Page page;

    // Optional; null omits the element and leaves the ordering to the service.
    protected internal global::be.recipe.services.core.ReservationSortedBy sortOptions;

    /// <summary>
    /// Sets the value of the sortOptions property.
    /// 
    /// <p>{@link String }
    ///     
    /// 
    /// </summary>
    [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 103, 130, 104 })]
        public virtual void setSortOptions(core.ReservationSortedBy value)

        {
            this.sortOptions = value;
        }

        // Needed by JAXB; inherited executor request fields also start unset.
        [global::IKVM.Attributes.LineNumberTable(54)]
        public ListReservationsParam()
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
        [global::IKVM.Attributes.LineNumberTable(75)]
        public virtual byte[] getSymmKey()

        {
            return this.symmKey;
        }

        /// <summary>
        /// Sets the value of the symmKey property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 121, 130, 104 })]
        public virtual void setSymmKey(byte[] value)

        {
            this.symmKey = value;
        }

        /// <summary>
        /// Gets the value of the startDate property.
        /// 
        /// <p>{@link String }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(98)]
        public virtual global::java.util.Calendar getStartDate()

        {
            return this.startDate;
        }

        /// <summary>
        /// Sets the value of the startDate property.
        /// 
        /// <p>{@link String }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 115, 130, 104 })]
        public virtual void setStartDate(global::java.util.Calendar value)

        {
            // The Calendar is kept by reference, so later changes to it alter the serialized start
            // date.
            this.startDate = value;
        }

        [global::IKVM.Attributes.LineNumberTable(122)]
        public virtual core.Page getPage()
        {
            return this.page;
        }

        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 109, 130, 104 })]
        public virtual void setPage(core.Page value)
        {
            this.page = value;
        }

        [global::IKVM.Attributes.LineNumberTable(146)]
        public virtual core.ReservationSortedBy getSortOptions()
        {
            return this.sortOptions;
        }
    }
}
