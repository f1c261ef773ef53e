using System;
using System.Collections.Generic;

namespace be.recipe.services.executor
{
    /// <summary>
    /// <p>Java class for listReservationsResult complex type.
    /// 
    /// <p>The following schema fragment specifies the expected content contained within this class.
    /// 
    /// <pre>
    /// &lt;complexType name="listReservationsResult">
    ///   &lt;complexContent>
    ///     &lt;restriction base="{http://www.w3.org/2001/XMLSchema}anyType">
    ///       &lt;sequence>
    ///         &lt;element name="items" type="{http://services.recipe.be/executor}listReservationsResultItem" maxOccurs="unbounded" minOccurs="0"/>
    ///         &lt;element name="hasMoreResults" type="{http://www.w3.org/2001/XMLSchema}boolean"/>
    ///         &lt;element name="session" type="{http://www.w3.org/2001/XMLSchema}base64Binary" minOccurs="0"/>
    ///       &lt;/sequence>
    ///     &lt;/restriction>
    ///   &lt;/complexContent>
    /// &lt;/complexType>
    /// </pre>
    /// </summary>
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(namespace_ = "http:/services.recipe.be/executor")]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(name = "listReservationsResult", propOrder = new string[] {
            "items",
            "hasMoreResults",
            "session"})]
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)] 
    public class ListReservationsResult : global::be.recipe.services.core.ResponseType
    {

    // Created lazily by getItems; stays null until first access or until items are unmarshalled.
    [global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/executor/ListReservationsResultItem;>;")]
        protected internal global::java.util.List/*<global::be.recipe.services.executor.ListReservationsResultItem>*/ items;
        // Boxed Boolean: null when unset even though the schema requires a value.
        protected internal global::java.lang.Boolean hasMoreResults;
        // Optional token to send with the next request to continue paging.
        protected internal byte[] session;
        /// <summary>
        /// Gets the value of the items property.
        /// 
        /// <p>
        /// This accessor method returns a reference to the live list,
        /// not a snapshot. Therefore any modification you make to the
        /// returned list will be present inside the JAXB object.
        /// This is why there is not a <CODE>set</CODE> method for the items property.
        /// 
        /// <p>
        /// For example, to add a new item, do as follows:
        /// <pre>
        /// getItems().add(newItem);
        /// </pre>
        /// 
        /// 
        /// <p>
        /// Objects of the following type(s) are allowed in the list
        /// {@link ListReservationsResultItem }
        /// 
        /// 
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/executor/ListReservationsResultItem;>;")]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 123, 162, 108, 140 })]
        public virtual global::java.util.List /*<global::be.recipe.services.executor.ListReservationsResultItem>*/ getItems()
        {
            // Lazy creation guarantees a non-null list, so a result with no items reads as empty.
            if (this.items == null)
            {
                this.items = new global::java.util.ArrayList();
            }
            // The live list is returned; modifications change this object's serialized content.
            return this.items;
        }

        /// <summary>
        /// Gets the value of the hasMoreResults property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(94)]
        public virtual global::java.lang.Boolean isHasMoreResults()

        {
            // May be null; unboxing without a check throws.
            return this.hasMoreResults;
        }

        [global::IKVM.Attributes.LineNumberTable(48)]
        public ListReservationsResult()
        {
        }

        /// <summary>
        /// Gets the value of the session property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(117)]
        public virtual byte[] getSession()

        {
            return this.session;
        }

        /// <summary>
        /// Sets the value of the hasMoreResults property.
        /// 
        /// <p>{@link Object }
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 116, 130, 104 })]
        public virtual void setHasMoreResults(global::java.lang.Boolean value)

        {
            this.hasMoreResults = value;
        }

        /// <summary>
        /// Sets the value of the session property.
        /// 
        /// <p>
        /// An ARRAY OF BYTES
        ///     
        /// 
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 110, 66, 104 })]
        public virtual void setSession(byte[] value)

        {
            this.session = value;
        }

        [global::IKVM.Attributes.LineNumberTable(132)]
        public virtual global::java.lang.Boolean getHasMoreResults()
        {
            // Returns the same field as isHasMoreResults under a second accessor name.
            return this.hasMoreResults;
        }
    }
}
