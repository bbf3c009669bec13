// Types of OnBuy's xsd.exe classes (RProduct.xsd) that the first commit's generated file names but does not hold:
// the two element-name choices, as xsd.exe writes them (enums of the element names an item list may hold), and
// the two element types it names.
namespace Marketplace.OnBuy
{
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        absoluteDiscount,
        relativeDiscount,
        value,
        originalPrice,
    }

    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        stock,
        description,
        taxes,
        summary,
        simpleFeatures,
        bundlingId,
        attributes,
        deliveryCosts,
        name,
        options,
        refNumber,
        categories,
        price,
        refGroup,
    }

    public class orderReturnEntryDto
    {
    }

    public class productDtoSimpleFeatures
    {
    }
}
