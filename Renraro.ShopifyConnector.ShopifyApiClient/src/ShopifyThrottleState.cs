/*
 * Holds one shared pause deadline under a lock: PauseFor only moves it later, and GetDelay reports
 * the time left, or zero once it has passed.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// <summary>
/// Cross-thread state for shared throttling  
/// </summary>
public class ShopifyThrottleState
{
    public TimeSpan GetDelay()
    {
        lock (_lock)
        {
            var delay = _pauseUntil - DateTimeOffset.UtcNow;
            return delay > TimeSpan.Zero ? delay : TimeSpan.Zero;
        }
    }

    public void PauseFor(TimeSpan duration)
    {
        lock (_lock)
        {
            var until = DateTimeOffset.UtcNow + duration;
            // A shorter pause requested during a longer one leaves the longer deadline in place.
            if (until > _pauseUntil)
                _pauseUntil = until;
        }
    }   

    private readonly object _lock = new();
    private DateTimeOffset _pauseUntil = DateTimeOffset.MinValue;
}
