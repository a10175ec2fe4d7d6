using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace mineto
{
    public partial class Coupon : Form
    {
        private List<CouponItem> coupons;

        public Coupon()
        {
            InitializeComponent();
        }

        private void Coupon_Load(object sender, EventArgs e)
        {
            Text = Utils.GetString("strCoupon");
            lbStatus.Text = Utils.GetString("strLoading");
            // Options opens this dialog only for a signed-in user.
            UserCenter.GetInstance().GetCouponList(new Listener(onCouponList));
        }

        private void onCouponList(int code, string data)
        {
            if (IsDisposed)
            {
                return;
            }

            if (code != 10000)
            {
                lbStatus.Text = Utils.GetString("strServerError");
                return;
            }

            try
            {
                coupons = JsonConvert.DeserializeObject<List<CouponItem>>(data);
            }
            catch (Exception)
            {
            }

            if (coupons == null || coupons.Count == 0)
            {
                lbStatus.Text = Utils.GetString("strEmpty");
                return;
            }

            lbStatus.Visible = false;
            foreach (CouponItem item in coupons)
            {
                // A coupon takes a percentage off the price, or else shows its amount.
                ListViewItem row = new ListViewItem(item.discount > 0 ? "-" + item.discount + "%" : item.amount.ToString());
                row.SubItems.Add(getPlan(item.sku));
                row.SubItems.Add(item.expire_time);
                lvCoupon.Items.Add(row);
            }
        }

        /// <summary>
        /// The plan a coupon is for, from its SKU prefix as Options.updatePayStatus reads it.
        /// </summary>
        private static string getPlan(string sku)
        {
            if (sku.StartsWith(Constants.SKU_WEEKLY))
            {
                return Utils.GetString("strCouponType1");
            }
            if (sku.StartsWith(Constants.SKU_MONTHLY))
            {
                return Utils.GetString("strCouponType2");
            }
            if (sku.StartsWith(Constants.SKU_YEARLY))
            {
                return Utils.GetString("strCouponType3");
            }
            return Utils.GetString("strCouponType4");
        }

        private void lvCoupon_Click(object sender, EventArgs e)
        {
            if (lvCoupon.SelectedIndices.Count == 0)
            {
                return;
            }

            // Options locks its plan choice to this coupon once the dialog closes.
            Options.couponItem = coupons[lvCoupon.SelectedIndices[0]];
            Close();
        }
    }
}
