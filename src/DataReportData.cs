/*
 * Bundles one report event's identifiers, which are private here, with a public string-to-string
 * param map.
 */
using System.Collections.Generic;

class DataReportData
{
    private int appId;
    private int channel;
    private int version;
    private int gameId;
    private int eventId;
    private string bindId;
    public Dictionary<string, string> param;
}
