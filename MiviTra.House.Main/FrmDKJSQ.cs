/*
 * Computes loan repayments for a calculator form. The button handler passes the three text boxes
 * and the equal-principal radio state to the static Calculate, which validates the input, converts
 * units and returns a LoanResult, or null with a message. On null a warning is shown; otherwise
 * the amounts are displayed with two decimals. Any exception is logged and reported as a failed
 * calculation.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiviTra.Common;

namespace MiviTra.House.Main
{
    /// <summary>
    /// 贷款计算器
    /// </summary>
    public partial class FrmDKJSQ : XtraForm
    {
        /// <summary>
        /// 计算结果（单位：元）
        /// </summary>
        public class LoanResult
        {
            /// <summary>
            /// 每月月供（等额本金为首月月供）
            /// </summary>
            public decimal MonthlyPayment { get; set; }
            /// <summary>
            /// 每月递减（仅等额本金）
            /// </summary>
            public decimal MonthlyDecrease { get; set; }
            /// <summary>
            /// 支付利息
            /// </summary>
            public decimal TotalInterest { get; set; }
            /// <summary>
            /// 还款总额
            /// </summary>
            public decimal TotalPayment { get; set; }
        }

        public FrmDKJSQ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 计算
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                string msg;
                LoanResult result = Calculate(txtAmount.Text, txtYears.Text, txtRate.Text, rbEqualPrincipal.Checked, out msg);
                if (result == null)
                {
                    MsgBox.Warning(msg);
                    return;
                }
                labMonthlyTitle.Text = rbEqualPrincipal.Checked ? "首月月供（元）：" : "每月月供（元）：";
                labMonthly.Text = result.MonthlyPayment.ToString("N2");
                labDecrease.Text = rbEqualPrincipal.Checked ? result.MonthlyDecrease.ToString("N2") : "—";
                labInterest.Text = result.TotalInterest.ToString("N2");
                labTotal.Text = result.TotalPayment.ToString("N2");
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(FrmDKJSQ), ex);
                MsgBox.Error("计算失败！");
            }
        }

        /// <summary>
        /// 按贷款金额（万元）、贷款年限（年）、年利率（%）和还款方式计算，输入有误时返回null并给出提示
        /// </summary>
        /// <param name="amount">贷款金额（万元）</param>
        /// <param name="years">贷款年限（年）</param>
        /// <param name="rate">年利率（%）</param>
        /// <param name="equalPrincipal">true:等额本金 false:等额本息</param>
        /// <param name="msg">提示</param>
        public static LoanResult Calculate(string amount, string years, string rate, bool equalPrincipal, out string msg)
        {
            decimal loanAmount, annualRate;
            int loanYears;
            msg = string.Empty;
            // Fields are checked in order, and the first failure returns null with its own
            // message, so a zero or negative amount, term or rate never reaches the formulas.
            if (!decimal.TryParse(amount, out loanAmount) || loanAmount <= 0)
            {
                msg = "请输入正确的贷款金额！";
                return null;
            }
            if (!int.TryParse(years, out loanYears) || loanYears <= 0)
            {
                msg = "请输入正确的贷款年限！";
                return null;
            }
            if (!decimal.TryParse(rate, out annualRate) || annualRate <= 0)
            {
                msg = "请输入正确的年利率！";
                return null;
            }

            double principal = (double)loanAmount * 10000;   // 万元 -> 元
            // A rate of 6 (%) becomes a monthly 0.005, and 20 years gives n = 240.
            double r = (double)annualRate / 100 / 12;          // 月利率
            int n = loanYears * 12;                            // 还款月数
            LoanResult result = new LoanResult();
            double total;
            if (equalPrincipal)
            {
                // 等额本金：每月还本金 P/n，利息按剩余本金计
                result.MonthlyPayment = Round(principal / n + principal * r);
                // Each month repays P/n of principal, so interest and payment fall by P/n*r; for
                // an amount of 12 over 1 year at 6%, the first payment is 10000 + 600 = 10600 and
                // the monthly decrease is 50.
                result.MonthlyDecrease = Round(principal / n * r);
                // Interest on the remaining balances n/n down to 1/n of P sums to P*r*(n+1)/2, so
                // the example totals 120000 + 3900 = 123900.
                total = principal + principal * r * (n + 1) / 2;
            }
            else
            {
                // 等额本息：每月 P*r*(1+r)^n/((1+r)^n-1)
                double pow = Math.Pow(1 + r, n);
                // The same inputs give pow ≈ 1.0617 and about 10327.97 a month; the total uses
                // this unrounded value, so it can differ by cents from n times the displayed
                // payment.
                double monthly = principal * r * pow / (pow - 1);
                result.MonthlyPayment = Round(monthly);
                total = monthly * n;
            }
            result.TotalPayment = Round(total);
            result.TotalInterest = Round(total - principal);
            return result;
        }

        private static decimal Round(double value)
        {
            // The decimal cast throws OverflowException for NaN, infinity or out-of-range values,
            // for example when pow overflows on very long terms, and the click handler's catch
            // reports it; Math.Round on decimal rounds midpoints to even.
            return Math.Round((decimal)value, 2);
        }
    }
}
