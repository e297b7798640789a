// Stand-in of the maker's SDK manager package (Autodesk.SDKManager) for building and testing the add-in; not the maker's code.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Autodesk.SDKManager
{
    /// <summary>
    /// Sends with retries and a circuit breaker as the ResiliencyConfiguration says. A request is
    /// sent again as it is, so a retried request keeps its body.
    /// </summary>
    internal class ResiliencyHandler : DelegatingHandler
    {
        private readonly ResiliencyConfiguration _configuration;

        private DateTime _openUntil = DateTime.MinValue;

        public ResiliencyHandler(ResiliencyConfiguration configuration)
        {
            _configuration = configuration;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (DateTime.UtcNow < _openUntil)
            {
                throw new HttpRequestException("The circuit is open after repeated failures; no request is sent until " + _openUntil.ToString("o") + ".");
            }
            byte[] body = request.Content == null ? null : await request.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            for (int attempt = 0; ; attempt++)
            {
                bool last = attempt >= _configuration.RetryCount;
                if (body != null)
                {
                    var content = new ByteArrayContent(body);
                    foreach (var header in request.Content.Headers)
                    {
                        content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                    request.Content = content;
                }
                try
                {
                    var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
                    if ((int)response.StatusCode < 500 || last)
                    {
                        if ((int)response.StatusCode >= 500)
                        {
                            Open();
                        }
                        return response;
                    }
                    response.Dispose();
                }
                catch (HttpRequestException)
                {
                    if (last)
                    {
                        Open();
                        throw;
                    }
                }
                await Task.Delay(Math.Max(0, _configuration.BackoffInterval), cancellationToken).ConfigureAwait(false);
            }
        }

        private void Open()
        {
            if (_configuration.CiruitBreakerInterval > 0)
            {
                _openUntil = DateTime.UtcNow.AddMilliseconds(_configuration.CiruitBreakerInterval);
            }
        }
    }
}
