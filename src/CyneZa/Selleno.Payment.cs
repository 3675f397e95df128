/*
 * Handles the pay button: it checks the form labels, asks a payment service to start a payment,
 * opens the returned link in the browser, then polls the service until it reports the payment as
 * paid or the attempts run out. Amounts go to the server as whole hundredths and come back the
 * same way. One HttpClient serves both the start request and every status poll. Any exception
 * raised inside the network block ends in a single error box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using App.Strings;
using Newtonsoft.Json;

namespace CyneZa
{

    public partial class Selleno : Form
    {
        /// <summary>
        /// Each failed check below shows its own message and ends the handler; only the final
        /// branch contacts the server.
        /// </summary>
        private async void OnPayClick(object sender, EventArgs e)
        {
            // studentId is read before any check so that the same trimmed value is posted and
            // later saved.
            string studentId = this.userIdLabel.Text.Trim();
            if (this.codeLabel.Text.Trim() == StringCache.MissingCodeValue())
            {
                MessageBox.Show(StringCache.MissingCodeMessage(), StringCache.MissingCodeTitle(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.footerLabelE.Text.Trim().Equals(StringCache.CachedString458(), StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show(StringCache.AlreadyPaidMessage(), StringCache.CachedString458(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (!decimal.TryParse(this.scoreLabel2.Text.Trim(), out var result) || result <= 0m)
            {
                MessageBox.Show(StringCache.InvalidAmountMessage(), StringCache.PaymentTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The cast truncates toward zero, so 12.345 becomes 1234; an amount beyond int
                // range throws OverflowException, which the catch below reports.
                int hundredths = (int)(result * 100m);
                try
                {
                    using HttpClient http = new HttpClient();
                    FormUrlEncodedContent form = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        { StringCache.StudentIdField(), studentId },
                        { StringCache.AmountField(), hundredths.ToString() }
                    });
                    HttpResponseMessage response = await http.PostAsync(StringCache.PaymentStartUrl(), form);
                    dynamic apiResult = JsonConvert.DeserializeObject(await response.Content.ReadAsStringAsync());
                    // The HTTP status code is not consulted; the parsed body alone decides whether
                    // the start succeeded.
                    if (apiResult == null || apiResult[StringCache.DataField()] == null || apiResult[StringCache.DataField()][StringCache.LinkField()] == null)
                    {
                        MessageBox.Show(StringCache.PaymentStartFailedMessage(), StringCache.PaymentErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        string link = (string)apiResult[StringCache.DataField()][StringCache.LinkField()];
                        // paymentId is later appended to the status URL as is.
                        string paymentId = (string)apiResult[StringCache.DataField()][StringCache.PaymentIdField()];
                        // Only absolute http or https links reach the shell, so other schemes
                        // never launch an associated program.
                        if (!Uri.TryCreate(link, UriKind.Absolute, out Uri linkUri) || (linkUri.Scheme != Uri.UriSchemeHttps && linkUri.Scheme != Uri.UriSchemeHttp))
                        {
                            MessageBox.Show(StringCache.PaymentStartFailedMessage(), StringCache.PaymentErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // UseShellExecute lets the system's default handler, normally the browser,
                        // open the URL.
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = linkUri.AbsoluteUri,
                            UseShellExecute = true
                        });
                        MessageBox.Show(StringCache.PaymentOpenedMessage(), StringCache.PaymentOpenedTitle(), MessageBoxButtons.OK, MessageBoxIcon.Information);

                        bool paid = false;
                        // Twelve attempts with a five-second delay before each give a wait of
                        // about one minute.
                        int maxAttempts = 12;
                        int attempt = 0;
                        while (!paid && attempt < maxAttempts)
                        {
                            attempt++;
                            await Task.Delay(5000);
                            HttpResponseMessage statusResponse = await http.GetAsync(StringCache.PaymentStatusUrl() + paymentId);
                            dynamic status = JsonConvert.DeserializeObject(await statusResponse.Content.ReadAsStringAsync());
                            // A body without a true paid field counts as not yet paid, and the
                            // loop continues.
                            if (status != null && status[StringCache.PaidField()] == true)
                            {
                                paid = true;
                                // SaveRecordValue runs before LoadStudentRecord, so the reload
                                // follows the save.
                                SaveRecordValue(studentId, paymentId);
                                LoadStudentRecord();
                                // The server amount is in hundredths, so 1234 is shown as 12.34.
                                decimal paidAmount = (decimal)status[StringCache.AmountField()] / 100m;
                                MessageBox.Show(StringCache.PaymentReceivedMessage() + paidAmount.ToString(StringCache.AmountFormat()), StringCache.PaymentReceivedTitle(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                        }
                        // Reached only after all twelve polls return without a paid flag.
                        if (!paid)
                        {
                            MessageBox.Show(StringCache.PaymentNotConfirmedMessage(), StringCache.PaymentTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception message is appended to the error text shown to the user.
                    MessageBox.Show(StringCache.PaymentErrorMessage() + ex.Message, StringCache.PaymentErrorTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
    }
}
