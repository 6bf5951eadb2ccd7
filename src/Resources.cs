using System.Collections.Generic;

// The dialog layouts: for each dialog whose code looks its controls up by id, those ids.
internal static class Resources
{
    internal static readonly Dictionary<string, int[]> DialogLayouts = new Dictionary<string, int[]> {
        ["ProfilesDlg"] = new[] { 4195, 4197, 4292, 4293, 4295 },
        ["MapDriveActDlg"] = new[] { 4282 },
        ["ShareActDlg"] = new[] { 4394 },
        ["ContainerMainDlg"] = new[] { 4274 },
        ["ActionPage"] = new[] { 4457, 4458 }
    };
}
