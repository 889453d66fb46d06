/*
 * Alert record that names its device and node by number, not by Id.
 */
namespace Zalvotia.Ics.Fire.Records;

public record FireAlertRecord(string DeviceNo, string NodeNo);
