using System;
using Plugin.Extension;
using Serilog;

// A plugin's part: add the sink to its logger and log through it. Each line printed is what the
// front's log got, with its level in front.
var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Order {OrderId} has no guest", 42);
log.Error(new InvalidOperationException("Printer is offline"), "Receipt for order {OrderId} not printed", 42);
