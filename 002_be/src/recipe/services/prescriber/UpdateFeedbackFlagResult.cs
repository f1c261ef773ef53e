/*
 * Gives the updateFeedbackFlag result its own XML type name and root element while adding no
 * fields to core.ResponseType.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
    /// <summary>
    /// Everything it serializes comes from core.ResponseType.
    /// </summary>
    [XmlType(name = "updateFeedbackFlagResult")]
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
    public class UpdateFeedbackFlagResult : core.ResponseType
    {
        [LineNumberTable(39)]
        public UpdateFeedbackFlagResult()
        {
        }
    }
}
