/*
 * Loads lookup tables for preparations, packaging and raw materials from XML files in the
 * executable's folder and copies their rows into the program's typed tables. Every method builds a
 * fresh DataSet from an .xsd and an .xml on each call, with no caching, then walks the table at
 * index 5. Preparation and packaging rows form a one-level tree on PARENT_ID, where 0 marks a
 * parent, and AmbalajUC uses the packaging parent and child methods for its two combo boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SydeTia {
    /// <summary>
    /// exePath is the application's startup folder, and every file path is built from it with a
    /// backslash separator.
    /// </summary>
    public static class DatabaseClass {

        //execute path
        public static String exePath = Application.StartupPath;

        //PREPERAT PARENT
        public static PritanexDataSet.PREPERATDataTable getPreparatParent() {

            PritanexDataSet.PREPERATDataTable returnValue = new PritanexDataSet.PREPERATDataTable();

            DataSet xmlFile = new DataSet();
            // Reading the schema first makes the tables, their order and column types come from
            // PREPERAT.xsd instead of being inferred from the XML, and Tables[5] below depends on
            // that layout.
            xmlFile.ReadXmlSchema(exePath + "\\PREPERAT.xsd");
            xmlFile.ReadXml(exePath + "\\PREPERAT.xml");

            // If the schema defines fewer than six tables, this indexer throws.
            foreach (DataRow row in xmlFile.Tables[5].Rows) {

                // Rows with PARENT_ID 0 are the top level; any other value marks a child and is
                // skipped.
                if ((Convert.ToInt32(row["PARENT_ID"].ToString())) != 0)
                    continue;

                PritanexDataSet.PREPERATRow tempRow = returnValue.NewPREPERATRow();

                // Each field goes through its text form: integers must parse exactly, and doubles
                // are read with the current culture, so "12.5" gives 12.5 only where the period is
                // the decimal separator.
                tempRow.ID = Convert.ToInt32(row["ID"].ToString());
                tempRow.PARENT_ID = Convert.ToInt32(row["PARENT_ID"].ToString());
                tempRow.PREPERAT_ADI = row["PREPERAT_ADI"].ToString();
                tempRow.ACIKLAMA = row["ACIKLAMA"].ToString();
                tempRow.TUTAR = Convert.ToDouble(row["TUTAR"].ToString());
                tempRow.GGP_ACIKLAMA = row["GGP_ACIKLAMA"].ToString();
                tempRow.GGP = Convert.ToDouble(row["GGP"].ToString());
                tempRow.LIMIT_MIKTAR = Convert.ToDouble(row["LIMIT_MIKTAR"].ToString());
                tempRow.BOLUNMUS_MIKTAR = Convert.ToDouble(row["BOLUNMUS_MIKTAR"].ToString());
                tempRow.BOLUNMUS_TUTAR = Convert.ToDouble(row["BOLUNMUS_TUTAR"].ToString());
                returnValue.AddPREPERATRow(tempRow);
            }
            return returnValue;
        }

        //PREPERAT CHILD
        public static PritanexDataSet.PREPERATDataTable getPreparatChild(int parentId) {

            PritanexDataSet.PREPERATDataTable returnValue = new PritanexDataSet.PREPERATDataTable();

            // Zero is the parent marker, so without this return the filter below would hand back
            // the parent rows themselves; an unknown nonzero ID just gives an empty table after
            // reading the files.
            if (parentId == 0)
                return returnValue;

            DataSet xmlFile = new DataSet();
            xmlFile.ReadXmlSchema(exePath + "\\PREPERAT.xsd");
            xmlFile.ReadXml(exePath + "\\PREPERAT.xml");

            foreach (DataRow row in xmlFile.Tables[5].Rows) {

                if ((Convert.ToInt32(row["PARENT_ID"].ToString())) != parentId)
                    continue;

                PritanexDataSet.PREPERATRow tempRow = returnValue.NewPREPERATRow();

                // Only five columns are copied here; GGP, GGP_ACIKLAMA and the limit and split
                // fields stay unset in the returned rows, while the parent and all variants fill
                // them.
                tempRow.ID = Convert.ToInt32(row["ID"].ToString());
                tempRow.PARENT_ID = Convert.ToInt32(row["PARENT_ID"].ToString());
                tempRow.PREPERAT_ADI = row["PREPERAT_ADI"].ToString();
                tempRow.ACIKLAMA = row["ACIKLAMA"].ToString();
                tempRow.TUTAR = Convert.ToDouble(row["TUTAR"].ToString());
                returnValue.AddPREPERATRow(tempRow);
            }
            return returnValue;
        }

        //PREPERAT DATATABLE
        public static PritanexDataSet.PREPERATDataTable getPreparatAll() {

            PritanexDataSet.PREPERATDataTable returnValue = new PritanexDataSet.PREPERATDataTable();

            DataSet xmlFile = new DataSet();
            xmlFile.ReadXmlSchema(exePath + "\\PREPERAT.xsd");
            xmlFile.ReadXml(exePath + "\\PREPERAT.xml");

            // No filter: parents and children come back together in file order, each keeping its
            // PARENT_ID so callers can rebuild the tree.
            foreach (DataRow row in xmlFile.Tables[5].Rows) {
                PritanexDataSet.PREPERATRow tempRow = returnValue.NewPREPERATRow();

                tempRow.ID = Convert.ToInt32(row["ID"].ToString());
                tempRow.PARENT_ID = Convert.ToInt32(row["PARENT_ID"].ToString());
                tempRow.PREPERAT_ADI = row["PREPERAT_ADI"].ToString();
                tempRow.ACIKLAMA = row["ACIKLAMA"].ToString();
                tempRow.TUTAR = Convert.ToDouble(row["TUTAR"].ToString());
                tempRow.GGP_ACIKLAMA = row["GGP_ACIKLAMA"].ToString();
                tempRow.GGP = Convert.ToDouble(row["GGP"].ToString());
                tempRow.LIMIT_MIKTAR = Convert.ToDouble(row["LIMIT_MIKTAR"].ToString());
                tempRow.BOLUNMUS_MIKTAR = Convert.ToDouble(row["BOLUNMUS_MIKTAR"].ToString());
                tempRow.BOLUNMUS_TUTAR = Convert.ToDouble(row["BOLUNMUS_TUTAR"].ToString());
                returnValue.AddPREPERATRow(tempRow);
            }
            return returnValue;
        }

        //AMBALAJ PARENTs
        public static PritanexDataSet.AMBALAJDataTable getAmbalajParent() {

            PritanexDataSet.AMBALAJDataTable returnValue = new PritanexDataSet.AMBALAJDataTable();

            DataSet xmlFile = new DataSet();
            // Same schema-then-data load as the preparation methods, from AMBALAJ.xsd and
            // AMBALAJ.xml.
            xmlFile.ReadXmlSchema(exePath + "\\AMBALAJ.xsd");
            xmlFile.ReadXml(exePath + "\\AMBALAJ.xml");

            foreach (DataRow row in xmlFile.Tables[5].Rows) {

                // Keeps only top-level packaging types, which feed the first AmbalajUC combo box.
                if ((Convert.ToInt32(row["PARENT_ID"].ToString())) != 0)
                    continue;

                PritanexDataSet.AMBALAJRow tempRow = returnValue.NewAMBALAJRow();

                tempRow.ID = Convert.ToInt32(row["ID"].ToString());
                tempRow.PARENT_ID = Convert.ToInt32(row["PARENT_ID"].ToString());
                tempRow.AMBALAJ_TIPI = row["AMBALAJ_TIPI"].ToString();
                tempRow.TUTAR = Convert.ToDouble(row["TUTAR"].ToString());

                returnValue.AddAMBALAJRow(tempRow);
            }
            return returnValue;
        }

        //AMBALAJ CHILD
        public static PritanexDataSet.AMBALAJDataTable getAmbalajChild(int parentId) {

            PritanexDataSet.AMBALAJDataTable returnValue = new PritanexDataSet.AMBALAJDataTable();

            // AmbalajUC passes 0 when its first box has no selection, and this early return gives
            // it the empty table that hides the child box.
            if (parentId == 0)
                return returnValue;

            DataSet xmlFile = new DataSet();
            xmlFile.ReadXmlSchema(exePath + "\\AMBALAJ.xsd");
            xmlFile.ReadXml(exePath + "\\AMBALAJ.xml");

            foreach (DataRow row in xmlFile.Tables[5].Rows) {

                // Matches direct children only; deeper levels are not followed.
                if ((Convert.ToInt32(row["PARENT_ID"].ToString())) != parentId)
                    continue;

                PritanexDataSet.AMBALAJRow tempRow = returnValue.NewAMBALAJRow();

                tempRow.ID = Convert.ToInt32(row["ID"].ToString());
                tempRow.PARENT_ID = Convert.ToInt32(row["PARENT_ID"].ToString());
                tempRow.AMBALAJ_TIPI = row["AMBALAJ_TIPI"].ToString();
                tempRow.TUTAR = Convert.ToDouble(row["TUTAR"].ToString());

                returnValue.AddAMBALAJRow(tempRow);
            }
            return returnValue;
        }

        //AMBALAJ DATATABLE
        public static PritanexDataSet.AMBALAJDataTable getAmbalajAll() {

            PritanexDataSet.AMBALAJDataTable returnValue = new PritanexDataSet.AMBALAJDataTable();

            DataSet xmlFile = new DataSet();
            xmlFile.ReadXmlSchema(exePath + "\\AMBALAJ.xsd");
            xmlFile.ReadXml(exePath + "\\AMBALAJ.xml");

            // Returns every packaging row, parents and children, with the same four columns as the
            // filtered methods.
            foreach (DataRow row in xmlFile.Tables[5].Rows) {

                PritanexDataSet.AMBALAJRow tempRow = returnValue.NewAMBALAJRow();

                tempRow.ID = Convert.ToInt32(row["ID"].ToString());
                tempRow.PARENT_ID = Convert.ToInt32(row["PARENT_ID"].ToString());
                tempRow.AMBALAJ_TIPI = row["AMBALAJ_TIPI"].ToString();
                tempRow.TUTAR = Convert.ToDouble(row["TUTAR"].ToString());

                returnValue.AddAMBALAJRow(tempRow);
            }
            return returnValue;
        }

        //HAMMADDE DATATABLE
        public static PritanexDataSet.HAMMADDEDataTable getHammadde() {

            PritanexDataSet.HAMMADDEDataTable returnValue = new PritanexDataSet.HAMMADDEDataTable();

            DataSet xmlFile = new DataSet();
            xmlFile.ReadXmlSchema(exePath + "\\HAMMADDE.xsd");
            xmlFile.ReadXml(exePath + "\\HAMMADDE.xml");

            // Raw materials have no PARENT_ID, so every row of this table is copied without
            // filtering.
            foreach (DataRow row in xmlFile.Tables[5].Rows) {

                PritanexDataSet.HAMMADDERow tempRow = returnValue.NewHAMMADDERow();

                tempRow.ID = Convert.ToInt32(row["ID"].ToString());
                tempRow.OZELLIK = row["OZELLIK"].ToString();
                tempRow.KIMYASAL_MADDE = row["KIMYASAL_MADDE"].ToString();
                tempRow.MIKTAR = Convert.ToDouble(row["MIKTAR"].ToString());
                tempRow.FIYATI = Convert.ToDouble(row["FIYATI"].ToString());

                returnValue.AddHAMMADDERow(tempRow);
            }
            return returnValue;
        }
    }
}
