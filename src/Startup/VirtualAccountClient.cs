/*
 * Checks a customer name and a positive amount, posts them as JSON to a service that creates a
 * virtual account, and shows each stage and the result in message boxes. The reply must contain
 * two named properties, and their text is shown together with the amount. Every exception raised
 * along the way, including a failed check, is caught inside the method and shown as a message, so
 * callers that await it do not receive it.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using App.Strings;

namespace Startup
{
    class VirtualAccountClient
    {
        private const string CreateAccountUrl = "http://203.0.113.10:5000/api/opay/create-virtual-account";

        public static async Task CreateAccountAsync(string customerName, decimal amount)
        {
            try
            {
                // A null or empty name fails here, but a name made only of spaces passes.
                if (string.IsNullOrEmpty(customerName))
                {
                    throw new Exception(StringCache.mN());
                }

                // Zero and negative amounts are rejected before any dialog appears or any request
                // is sent.
                if (amount <= 0)
                {
                    throw new Exception(StringCache.mn());
                }

                MessageBox.Show(StringCache.mO());

                using (HttpClient httpClient = new HttpClient())
                {
                    // The customer name is sent under the email key.
                    var request = new
                    {
                        email = customerName,
                        amount = amount
                    };

                    string json = JsonSerializer.Serialize(request);
                    var content = new StringContent(json, Encoding.UTF8, StringCache.mo());

                    var response = await httpClient.PostAsync(StringCache.mP(), content);
                    MessageBox.Show(StringCache.mp());
                    // For a non-success status, the response body is added to the error text, and
                    // the general catch below shows it.
                    if (!response.IsSuccessStatusCode)
                    {
                        string errorBody = await response.Content.ReadAsStringAsync();
                        throw new Exception(StringCache.mQ() + errorBody);
                    }

                    string responseBody = await response.Content.ReadAsStringAsync();
                    MessageBox.Show(StringCache.mq() + responseBody);
                    // A blank body is rejected before parsing, so it ends in the general catch
                    // rather than the JsonException catch.
                    if (string.IsNullOrWhiteSpace(responseBody))
                    {
                        throw new Exception(StringCache.mR());
                    }

                    using JsonDocument jsonDocument = JsonDocument.Parse(responseBody);
                    if (!jsonDocument.RootElement.TryGetProperty(StringCache.mr(), out var referenceElement) || !jsonDocument.RootElement.TryGetProperty(StringCache.mS(), out var messageElement))
                    {
                        throw new Exception(StringCache.ms());
                    }

                    // GetString throws InvalidOperationException when a property holds something
                    // other than a string or null, and the general catch shows that too.
                    string reference = referenceElement.GetString();
                    string message = messageElement.GetString();

                    MessageBox.Show($"{StringCache.mT()}{reference}{StringCache.mt()}{amount}{StringCache.mU()}{message}");
                }
            }
            catch (HttpRequestException ex)
            {
                MessageBox.Show(StringCache.mu() + ex.Message);
            }
            catch (JsonException ex)
            {
                MessageBox.Show(StringCache.mV() + ex.Message);
            }
            catch (Exception ex)
            {
                // When there is no inner exception, the null-conditional access adds nothing after
                // the separator.
                MessageBox.Show(StringCache.BF() + ex.Message + StringCache.D() + ex.InnerException?.Message);
            }
        }
    }
}
