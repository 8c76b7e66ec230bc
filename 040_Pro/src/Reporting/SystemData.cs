/*
 * Record bundling manufacturer, model, total memory bytes, GPU name and GPU memory bytes.
 */
using System.Runtime.CompilerServices;

namespace Pro.Reporting;

public record SystemData(
	string Manufacturer,
	string Model,
	ulong  TotalPhysicalMemoryBytes,
	string GpuName,
	ulong  GpuRamBytes);
