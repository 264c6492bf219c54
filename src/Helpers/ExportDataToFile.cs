/*
 * Moves one profile column of a discount tree list to and from CSV files made of a "GRUPA
 * RABATOWA;RABAT" header and "key;value" lines. Export walks the tree recursively, building each
 * key from the ">"-joined path of node texts and taking the value from the chosen column. Import
 * asks for confirmation, reads every non-header line, parses it into a key and float pair, and
 * matches keys against the grid's SelectPosition dictionary. Matched units are updated and saved
 * through ZWSlowniki; unmatched lines go into a "_bledy.csv" file next to the source, whose path
 * is reported.
 */
namespace SelroTro.Slowniki.Helpers
{
    using SelroTro.Komponenty;
    using SelroTro.Komponenty.TreeList;
    using SelroTro.MotoDB.Utilities.ConnectionHandler;
    using SelroTro.ObiektyDanych;
    using SelroTro.Ogolne;
    using SelroTro.Ogolne.Slowniki.Models;
    using SelroTro.Zwrotnica;

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    static class ExportDataToFile
    {
        public static void ImportFromFile(ref ContainerListView tvRabaty, int columnNo, CLKomunikaty teksty, IConnectionHandler conn)
        {
            List<string> data = new List<string>();
            string filename = String.Empty;

            string profileName = tvRabaty.Columns[columnNo].Text;
            // The column Tag must hold an int profile ID; -1 makes the import write MinMargin
            // instead of a profile value.
            int profileId = (int)tvRabaty.Columns[columnNo].Tag;

            // Anything other than Yes aborts before any file dialog opens.
            if (teksty.Pytanie(teksty.ZwrocTekst(1415) + profileName) != DialogResult.Yes)
                return;

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Pliki CSV (*.csv)|*.csv";
                ofd.RestoreDirectory = true;

                if (CLOgolne.SciezkaRaportow != "")
                    ofd.InitialDirectory = CLOgolne.SciezkaRaportow;

                if (ofd.ShowDialog() != DialogResult.OK)
                    return;

                // The file is read while the dialog is still open, so its FileName is available.
                data = GetRawDataFromFile(ofd);
                // The file name is lower-cased so the ".csv" replace in SaveFaultedRecords also
                // matches "DANE.CSV", giving "dane_bledy.csv"; the folder stays as chosen.
                filename = Path.Combine(Path.GetDirectoryName(ofd.FileName), Path.GetFileName(ofd.FileName).ToLower());
            }

            List<string> lackOfPosition = new List<string>();
            // Parse errors, such as a line without ';' or a value float.Parse rejects, and save
            // errors end up in the catch below. Because parsing finishes before saving starts, a
            // parse error means nothing is saved.
            try
            {
                var positions = SetToGUIGrid(data, ref tvRabaty, ref lackOfPosition, profileId);

                // Matched units are saved before the unmatched file is written, so a failure while
                // writing that file still leaves the saved data in place.
                SaveInExternalStorage(conn, positions);

                SaveNotFoundPositionAndShowInfo(teksty, filename, lackOfPosition);
            }
            catch (Exception ex)
            {
                teksty.Informacja("Wsytąpił błąd: " + ex.Message);
            }
        }

        private static void SaveNotFoundPositionAndShowInfo(CLKomunikaty teksty, string fileName, List<string> notFound)
        {
            if (notFound.Any())
            {
                var path = SaveFaultedRecords(fileName, notFound);
                teksty.Informacja(teksty.ZwrocTekst(1417) + ":\n" + path);
            }
            else
            {
                teksty.Informacja(1418);
            }
        }

        private static void SaveInExternalStorage(IConnectionHandler conn, List<DiscoutGroupsUnit> positions)
        {
            var service = new ZWSlowniki();
            service.ZapiszRabatyDoProfilu_ksztaltowanieCeny(positions, conn);
        }

        private static string SaveFaultedRecords(string filename, List<string> notFound)
        {
            // For example, "C:\dane\ceny.csv" becomes "C:\dane\ceny_bledy.csv".
            string failedFile = filename.Replace(".csv", "_bledy.csv");

            // An existing error file is overwritten. Encoding.Default matches the encoding used
            // for reading.
            using (StreamWriter sw = new StreamWriter(failedFile, false, Encoding.Default))
            {
                foreach (string unit in notFound)
                {
                    sw.WriteLine(unit);
                }
            }
            return failedFile;
        }

        private static List<string> GetRawDataFromFile(OpenFileDialog of)
        {
            List<string> data = new List<string>();

            using (StreamReader sr = new StreamReader(of.FileName, Encoding.Default))
            {
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    // The header is skipped on any line, in any letter case; every other line,
                    // including blank ones, is passed on for parsing.
                    if (line.ToUpper() != "GRUPA RABATOWA;RABAT")
                        data.Add(line);
                }
            }
            return data;
        }

        public static void ExportToFile(ref ContainerListView tvRabaty, int columnNo)
        {
            string profileName = tvRabaty.Columns[columnNo].Text;

            using (SaveFileDialog sd = new SaveFileDialog())
            {
                sd.Filter = "Pliki CSV (*.csv)|*.csv";
                sd.RestoreDirectory = true;
                // The profile name is suggested as the file name.
                sd.FileName = profileName;

                if (CLOgolne.SciezkaRaportow != String.Empty)
                    sd.InitialDirectory = CLOgolne.SciezkaRaportow;   

                if (sd.ShowDialog() != DialogResult.OK)
                    return;

                List<string> cells = GetValuesFromCells(tvRabaty, columnNo);

                SaveInChosenFile(sd, cells);
            }
        }

        private static void SaveInChosenFile(SaveFileDialog sd, List<string> cells)
        {
            using (StreamWriter sw = new StreamWriter(sd.FileName, false, Encoding.Default))
            {
                // The same header that GetRawDataFromFile skips, so an exported file can be
                // imported again.
                sw.WriteLine("GRUPA RABATOWA;RABAT");

                for (int i = 0; i < cells.Count; i++)
                {
                    sw.WriteLine(cells[i]);
                }
            }
        }

        private static List<string> GetValuesFromCells(ContainerListView tvRabaty, int columnNo)
        {
            List<string> cells = new List<string>();

            // Only top-level items are walked here; GetValueFromBranch recurses into their
            // children.
            foreach (ContainerListViewItem item in tvRabaty.Items)
            {
                GetValueFromBranch(item, ref cells, columnNo);
            }
            return cells;
        }

        private static void GetValueFromBranch(ContainerListViewItem item, ref List<string> result, int columnNo, string previuosName = null)
        {
            // Child keys carry the parent's key. For example, root "A" (value 5) with child "B"
            // (7) and grandchild "C" (2) gives "A;5", "A>B;7" and "A>B>C;2".
            if (!string.IsNullOrEmpty(previuosName))
                result.Add(previuosName + ">" + item.Text + ";" + item.SubItems[columnNo].Text);
            else
                result.Add(item.Text + ";" + item.SubItems[columnNo].Text);

            if (item.Items.Count > 0)
            {
                // The key part of the line just added becomes the prefix passed to each child.
                var previousName = result.Last().Split(';')[0];
                foreach (ContainerListViewItem child in item.Items)
                {
                    GetValueFromBranch(child, ref result, columnNo, previousName);
                }
            }
        }

        private static List<DiscoutGroupsUnit> SetToGUIGrid(List<string> rawData, ref ContainerListView clv, ref List<string> notFound, int profileId)
        {
            List<DiscoutGroupsUnit> itemsToSave = new List<DiscoutGroupsUnit>();
            var filePositions = ConvertToKeyValue(rawData);
            if (!filePositions.Any())
                throw new Exception("Nie załadowano żadnej pozycji, proszę sprawdzić plik");

            var gridPositions = clv.SelectPosition();

            for (int i = 0; i < filePositions.Count; i++)
            {
                AddPosition(i, filePositions, gridPositions, ref itemsToSave, ref notFound, profileId);
            }
            return itemsToSave;
        }

        private static List<KeyValuePair<string, float>> ConvertToKeyValue(List<string> rawData)
        {
            List<KeyValuePair<string, float>> el = new List<KeyValuePair<string, float>>(rawData.Count);
            foreach (var item in rawData)
            {
                string[] split = item.Split(';');
                // Dots become commas before float.Parse, which uses the current culture; under a
                // comma-decimal culture, "12.5" becomes "12,5" and parses as 12.5.
                el.Add(new KeyValuePair<string, float>(split[0], float.Parse(split[1].Replace('.', ','))));
            }
            return el;
        }

        private static void AddPosition(int index, List<KeyValuePair<string, float>> filePos, IDictionary<string, DiscoutGroupsUnit> gridPositions, ref List<DiscoutGroupsUnit> result, ref List<string> notFound, int profileId)
        {
            var el = filePos.ElementAt(index);
            // Keys must match the grid keys exactly, including case.
            if (gridPositions.ContainsKey(el.Key))
            {
                KeyValuePair<string, DiscoutGroupsUnit> curr = gridPositions.First(f => f.Key == el.Key);

                ChangeProfileValue(index, filePos, profileId, curr);

                // The grid's unit is changed in place and collected for saving. If a key appears
                // twice in the file, the unit is added twice and keeps the later value.
                result.Add(curr.Value);
            }
            else
                notFound.Add($"{ filePos[index].Key};{ filePos[index].Value}");
        }

        private static void ChangeProfileValue(int index, List<KeyValuePair<string, float>> filePos, int profileId, KeyValuePair<string, DiscoutGroupsUnit> el)
        {
            // Profile ID -1 writes the value, cast to decimal, to MinMargin.
            if (profileId == -1)
                el.Value.MinMargin = (decimal)filePos[index].Value;
            else
            {
                var prof = el.Value.PositionValues.FirstOrDefault(f => f.ProfileId== profileId);
                // Adds a value entry for the profile if the unit has none; otherwise overwrites
                // the existing one.
                if (prof == null)
                    el.Value.PositionValues.Add(new DiscoutGroupsUnit.DiscoutGroupValues() { ProfileId =profileId, Value = filePos[index].Value });
                else
                    prof.Value = filePos[index].Value;
            }
        }
    }
}
