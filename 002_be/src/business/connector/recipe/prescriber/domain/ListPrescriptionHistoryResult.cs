/*
 * Collects the items of a prescription history result in a java.util.List, bound to XML as one
 * element per item, and inherits its other response fields from ResponseType.
 */
using IKVM.Attributes;
using java.util;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.prescriber.domain
{
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "ListPrescriptionHistoryResult")]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    public class ListPrescriptionHistoryResult
        : global::be.recipe.services.core.ResponseType
    {
        [XmlElement]
        [global::IKVM.Attributes.Signature(@"Ljava/util/List<Lbe/business/connector/recipe/prescriber/domain/ListPrescriptionHistoryItem;>;")]
        private global::java.util.List items;

        public ListPrescriptionHistoryResult()
        {
        }

        /// <summary>
        /// Keeps the caller's list itself rather than a copy, so later calls to add also change
        /// that list.
        /// </summary>
        public ListPrescriptionHistoryResult(global::java.util.List items)
        {
            this.items = items;
        }

        public virtual void setItem(global::java.util.List items)
        {
            this.items = items;
        }

        public virtual global::java.util.List getItems() => items;

        /// <summary>
        /// Creates an ArrayList on first use when no list is set, so a default-built result or one
        /// given null still accepts items; for example, two adds on a new instance leave getItems
        /// holding two entries.
        /// </summary>
        public virtual void add(global::be.business.connector.recipe.prescriber.domain.ListPrescriptionHistoryItem item)
        {
            if (items == null)
            {
                items = new global::java.util.ArrayList();
            }

            items.add((object)item);
        }
    }
}
