/*
 * Plain data holder for one coupon: integer id, discount and amount, plus expiry text and sku.
 */
namespace mineto {
    public class CouponItem {
        public int id { get; set; }
        public int discount { get; set; }
        public int amount { get; set; }
        public string expire_time { get; set; }
        public string sku { get; set; }
    }
}
