/*
 * Stand-in for the Windows volume API (kernel32.dll GetVolumeInformation), used by
 * GenericTools.GetFiscalPrinterDiskDrives under Mono through the <dllmap> in App.config.
 * This host has no Windows volume serial numbers: the call answers FALSE, as Windows does
 * for a drive it cannot read, so the search of USB disk drives finds nothing and goes on.
 */
int GetVolumeInformation(const void *volume, void *volumeName, unsigned int volumeNameSize,
                         unsigned int *serialNumber, unsigned int *maxComponentLength,
                         unsigned int *flags, void *fileSystemName, unsigned int fileSystemNameSize)
{
    return 0;
}
