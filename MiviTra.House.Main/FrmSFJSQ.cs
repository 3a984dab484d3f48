/*
 * Computes second-hand home transaction taxes from the form inputs and shows them in the result
 * labels. The click handler passes the raw text and checkbox states to the static Calculate, which
 * validates and parses them, converts the price from 10,000-yuan units to yuan, and applies the
 * rate constants. Calculate returns null plus a message on bad input, and the handler shows that
 * message instead of results. Because Calculate touches no form state, it can be called without a
 * form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiviTra.Common;

namespace MiviTra.House.Main
{
    /// <summary>
    /// 税费计算器（二手房买卖）
    /// </summary>
    public partial class FrmSFJSQ : XtraForm
    {
        #region 税率

        /// <summary>
        /// 契税：买方首套且面积不超过 SmallAreaLimit
        /// </summary>
        public const decimal DeedTaxRateFirstSmall = 0.01m;
        /// <summary>
        /// 契税：买方首套且面积超过 SmallAreaLimit
        /// </summary>
        public const decimal DeedTaxRateFirstLarge = 0.015m;
        /// <summary>
        /// 契税：买方非首套
        /// </summary>
        public const decimal DeedTaxRateOther = 0.03m;
        /// <summary>
        /// 契税优惠面积界限（㎡）
        /// </summary>
        public const decimal SmallAreaLimit = 90m;
        /// <summary>
        /// 增值税率（卖方持有不满 VATFreeYears 年），按 总价/(1+税率)×税率 计
        /// </summary>
        public const decimal VATRate = 0.05m;
        /// <summary>
        /// 满此年限免征增值税
        /// </summary>
        public const decimal VATFreeYears = 2m;
        /// <summary>
        /// 个人所得税率（按总价核定征收）
        /// </summary>
        public const decimal IncomeTaxRate = 0.01m;
        /// <summary>
        /// 满此年限且为卖方家庭唯一住房免征个人所得税
        /// </summary>
        public const decimal IncomeTaxFreeYears = 5m;

        #endregion

        /// <summary>
        /// 计算结果（单位：元）
        /// </summary>
        public class TaxResult
        {
            /// <summary>
            /// 契税（买方）
            /// </summary>
            public decimal DeedTax { get; set; }
            /// <summary>
            /// 增值税（卖方）
            /// </summary>
            public decimal VAT { get; set; }
            /// <summary>
            /// 个人所得税（卖方）
            /// </summary>
            public decimal IncomeTax { get; set; }
            /// <summary>
            /// 买方合计
            /// </summary>
            public decimal BuyerTotal { get; set; }
            /// <summary>
            /// 卖方合计
            /// </summary>
            public decimal SellerTotal { get; set; }
            /// <summary>
            /// 税费合计
            /// </summary>
            public decimal Total { get; set; }
        }

        public FrmSFJSQ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 计算
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Any exception here, including a decimal overflow inside Calculate for an enormous
            // price, is logged and shown as a generic error.
            try
            {
                string msg;
                TaxResult result = Calculate(txtPrice.Text, txtArea.Text, txtYears.Text, chkFirstHome.Checked, chkOnlyHome.Checked, out msg);
                // A null result means validation failed and msg holds the reason, so the labels
                // keep their previous values.
                if (result == null)
                {
                    MsgBox.Warning(msg);
                    return;
                }
                // N2 uses the current culture's group separator and two decimals, e.g. 47619.05
                // shows as 47,619.05.
                labDeedTax.Text = result.DeedTax.ToString("N2");
                labVAT.Text = result.VAT.ToString("N2");
                labIncomeTax.Text = result.IncomeTax.ToString("N2");
                labBuyerTotal.Text = result.BuyerTotal.ToString("N2");
                labSellerTotal.Text = result.SellerTotal.ToString("N2");
                labTotal.Text = result.Total.ToString("N2");
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(FrmSFJSQ), ex);
                MsgBox.Error("计算失败！");
            }
        }

        /// <summary>
        /// 按房屋总价（万元）、面积（㎡）、持有年限（年）、买方首套、卖方唯一住房计算，输入有误时返回null并给出提示
        /// </summary>
        public static TaxResult Calculate(string price, string area, string years, bool firstHome, bool onlyHome, out string msg)
        {
            decimal housePrice, houseArea, holdYears;
            // Set first because an out parameter must be assigned on every return path, including
            // success.
            msg = string.Empty;
            // Price and area must be strictly positive, but holding years may be zero. Parsing
            // uses the current culture, so "1,5" may be rejected or read differently depending on
            // locale.
            if (!decimal.TryParse(price, out housePrice) || housePrice <= 0)
            {
                msg = "请输入正确的房屋总价！";
                return null;
            }
            if (!decimal.TryParse(area, out houseArea) || houseArea <= 0)
            {
                msg = "请输入正确的房屋面积！";
                return null;
            }
            if (!decimal.TryParse(years, out holdYears) || holdYears < 0)
            {
                msg = "请输入正确的持有年限！";
                return null;
            }

            // Example: input "100" becomes 1,000,000 yuan, which every tax below is based on.
            housePrice = housePrice * 10000;   // 万元 -> 元
            // A first home at exactly 90 ㎡ still gets the 1% rate, because the test is <=. Larger
            // first homes get 1.5%, and non-first homes get 3%.
            decimal deedTaxRate = !firstHome ? DeedTaxRateOther : (houseArea <= SmallAreaLimit ? DeedTaxRateFirstSmall : DeedTaxRateFirstLarge);
            TaxResult result = new TaxResult();
            result.DeedTax = Math.Round(housePrice * deedTaxRate, 2);
            // VAT is taken on the price net of VAT, and exactly 2 years already qualifies as
            // exempt. Example: 1,000,000 / 1.05 × 0.05 = 47,619.047… rounds to 47,619.05.
            result.VAT = holdYears < VATFreeYears ? Math.Round(housePrice / (1 + VATRate) * VATRate, 2) : 0;
            // Both conditions are needed for exemption, and exactly 5 years counts. Otherwise the
            // tax is 1% of the price, e.g. 10,000.
            result.IncomeTax = (holdYears >= IncomeTaxFreeYears && onlyHome) ? 0 : Math.Round(housePrice * IncomeTaxRate, 2);
            result.BuyerTotal = result.DeedTax;
            // Totals add the already-rounded parts, so they always equal the displayed figures,
            // e.g. 47,619.05 + 10,000 = 57,619.05.
            result.SellerTotal = result.VAT + result.IncomeTax;
            result.Total = result.BuyerTotal + result.SellerTotal;
            return result;
        }
    }
}
