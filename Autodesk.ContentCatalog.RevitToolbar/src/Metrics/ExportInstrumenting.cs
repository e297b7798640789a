/*
 * Records timing for a batch export: constructing it stamps StartUtc with the current UTC time,
 * each AddAction call appends one named action with its duration, and EndUtc stays
 * DateTime.MinValue until a caller sets it.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitToolbar.Metrics;

public class BatchExportInstrumenting
{
    public DateTime StartUtc { get; set; } = DateTime.MinValue;

    public DateTime EndUtc { get; set; } = DateTime.MinValue;

    public List<BatchExportAction> Actions { get; set; } = new();

    public BatchExportInstrumenting()
    {
        StartUtc = DateTime.UtcNow;
    }

    public void AddAction(string action, long duration)
    {
        Actions.Add(new BatchExportAction() { Action = action, Duration = duration });
    }
}

public class BatchExportAction
{
    public string Action { get; set; }

    public long Duration { get; set; }
}
