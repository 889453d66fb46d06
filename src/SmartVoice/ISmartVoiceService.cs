/*
 * Sends a voice call to tel with the given repeat count and interval.
 */
namespace Zalvotia.Ics.SmartVoice;

public interface ISmartVoiceService
{
    Task SendAsync(string tel, int repeat, int interval);
}
