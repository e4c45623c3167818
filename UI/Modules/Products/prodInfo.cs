/*
 * Plain holder of a product's MID and four text properties, with no behaviour.
 */
namespace Q_Wiz_04.UI.Modules.Products
{
    public class prodInfo
    {
        public int MID { get; set; }
        public string prodName { get; set; }
        public string prodFW { get; set; }
        public string prodHW { get; set; }
        public string prodTar { get; set; }
    }
}
