// FeedFetcher: downloads a device's information feed over HTTP and hands its entries to
// Device_info (ReadRegistryValues, ReadDeviceList). Its twin in CMSLive (007
// App/Holders/FeedDownloader.cs) takes the feed's file name, its node names and the field order
// from that program's hidden string and constant tables; CMSPlay's entries for them are in its own
// hidden tables (CMSPlay$ / CMSPlay%), which are not shipped, so the fetch cannot be made here. The
// constructor says so by throwing; both callers catch it and log it. ReadRegistryValues then falls
// back to the values cached in the registry; ReadDeviceList does not fall back, and after its
// notice answers 20 rows that are all null.
using System;

namespace Support
{
    internal class FeedFetcher
    {
        public FeedFetcher(string serverAddress, int port, string httpPort)
        {
            throw new NotSupportedException("The device feed's file name and node names are in the hidden tables CMSPlay$/CMSPlay%, which are not shipped; feed of " + serverAddress + " not fetched.");
        }

        public FeedFetcher(string serverAddress, int port, int httpPort)
            : this(serverAddress, port, httpPort.ToString())
        {
        }

        // The first entry's fields (twin: GetEntryFields).
        public string[] ReadSettings()
        {
            throw new NotSupportedException("The device feed's entry and field node names are in the hidden tables CMSPlay$/CMSPlay%, which are not shipped; the first entry's fields cannot be read.");
        }

        // The first entry's leading value (twin: GetFirstValue).
        public string ReadNodeText()
        {
            throw new NotSupportedException("The device feed's entry and field node names are in the hidden tables CMSPlay$/CMSPlay%, which are not shipped; the first entry's leading value cannot be read.");
        }

        // One row of fields per listed item (twin: GetRows).
        public string[][] ReadItems()
        {
            throw new NotSupportedException("The device feed's item and field node names are in the hidden tables CMSPlay$/CMSPlay%, which are not shipped; the listed items cannot be read.");
        }
    }
}
