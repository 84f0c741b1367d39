/*
 * Creates and migrates the SQLite settings database for the application. initialize_db reads
 * settings.dbversion through the shared command. If that query throws, createdb builds the tables.
 * If the stored version differs from the target "404", update_version runs instead: it may back up
 * the file and reset registration data, then runs the tail of an ordered chain of dbupdate steps.
 * Each step makes its changes, if it has any, and then stamps settings.dbversion with its own
 * version, so the stored value records how far the chain got. All statements share one
 * SQLiteCommand, one reader field and the caller's connection, and parameters are cleared after
 * each parameterized statement.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;

using shared;

namespace galtemex
{
    /// <summary>
    /// Holds the connection, command and reader handed in by the caller and runs every statement
    /// through that one command, so two of its methods running at once would share the same
    /// CommandText and Parameters.
    /// </summary>
    class clsDB
    {
        /// <summary>
        /// Used here only for its FileName, the source file that backup_old_version copies.
        /// </summary>
        SQLiteConnection connection;
        /// <summary>
        /// Every statement in the class is placed into this command's CommandText and executed
        /// before the next one is set, because the command holds one statement at a time.
        /// </summary>
        SQLiteCommand cmd;
        /// <summary>
        /// Overwritten by initialize_db and dbupdate_3_0_3_to_4_0_0 with the readers they open;
        /// each closes it before the shared command runs again.
        /// </summary>
        SQLiteDataReader reader;
        /// <summary>
        /// Key passed to oEncrypt.encrypt when createdb and reset_regcode_for_old_version store
        /// today's date in settings.installdate.
        /// </summary>
        string installdate_passkey;
        string registration_passkey;
        /// <summary>
        /// One encryption helper shared by the date encoding and by the privacy salt generated in
        /// dbupdate_3_0_3_to_4_0_0.
        /// </summary>
        clsEncryption oEncrypt;
        /// <summary>
        /// Target schema version, compared by plain string equality with settings.dbversion. It
        /// must equal the value stamped by the last dbupdate step, '404' here, or initialize_db
        /// would start update_version on every run.
        /// </summary>
        string dbversion;
        /// <summary>
        /// Generated once per instance in the constructor. It is written into settings only when
        /// dbupdate_2_1_8_to_2_1_9 runs, so a database already past '219' keeps its stored key and
        /// this one is discarded.
        /// </summary>
        string agentkey;
        /// <summary>
        /// Stores the shared handles and the passkeys and builds the agent key; it runs no SQL, so
        /// the schema is only created or migrated once initialize_db is called.
        /// </summary>
        public clsDB(SQLiteConnection connection, SQLiteCommand cmd, SQLiteDataReader reader, string installdate, string registration)
        {
            // The handles are stored as given; nothing in this class opens, closes or disposes the
            // connection or the command.
            this.connection = connection;
            this.cmd = cmd;
            this.reader = reader;

            this.installdate_passkey = installdate;
            this.registration_passkey = registration;
            oEncrypt = new clsEncryption();

            // CURRENT DB VERSION
            dbversion = "404";

            clsUtil oUtil = new clsUtil();
            // Builds the key from four 5-character uppercase slices of fresh uniqid values, e.g.
            // "GALTEMEX-AAAAA-BBBBB-CCCCC-DDDDD". That is 8 + 4 × 6 = 32 characters, which fits
            // agentkey varchar(60). Substring(0, 5) throws if uniqid returns fewer than 5
            // characters.
            agentkey = "GALTEMEX-" + oUtil.uniqid().Substring(0, 5).ToUpper()
                     + "-" + oUtil.uniqid().Substring(0, 5).ToUpper()
                     + "-" + oUtil.uniqid().Substring(0, 5).ToUpper()
                     + "-" + oUtil.uniqid().Substring(0, 5).ToUpper();
        }
        /// <summary>
        /// Entry point for opening the database. A SELECT on settings decides the path: success
        /// with a matching version does nothing, success with a different version migrates, and an
        /// SQLiteException creates everything from scratch.
        /// </summary>
        public void initialize_db()
        {
            try
            {
                // DOES IT EXIST?
                cmd.CommandText = "SELECT * FROM settings ";
                // Throws SQLiteException when there is no settings table, which sends control to
                // the catch block; other exception types are not caught here and reach the caller.
                reader = cmd.ExecuteReader();

                // Starts as the target version, so an empty settings table counts as current and
                // triggers no update.
                string existingdbversion = dbversion;

                // With several rows the last one read wins; createdb inserts a single row.
                while (reader.Read())
                {
                    // The value is compared as a string. For example, '112' from an old database
                    // differs from '404' and leads to update_version("112").
                    existingdbversion = (string)reader["dbversion"];
                }
                // Closing the reader frees the shared command before update_version reuses it.
                reader.Close();

                if (existingdbversion != dbversion) // IF THE DB VERSIONS DON'T MATCH, WE NEED TO UPDATE THE DB.
                {
                    // Every step update_version calls catches its own exceptions, so a failure
                    // during migration never reaches the SQLiteException handler below and never
                    // triggers createdb on an existing database.
                    update_version(existingdbversion);
                }
            }
            catch (SQLiteException)
            {
                // IF THE QUERY FAILS, THE TABLE IS NOT CREATED, WE NEED TO CREATE THE TABLE.
                notifywebsite();

                // CREATE THE TABLE.
                createdb();
            }
        }
        /// <summary>
        /// Builds a new database in three parts: the original settings and computers tables, one
        /// settings row with defaults, then every dbupdate step in order, so the result has the
        /// same columns as an upgraded database. It has no try block, so a failing CREATE or INSERT
        /// escapes out of initialize_db's catch to its caller; the later steps handle their own
        /// errors.
        /// </summary>
        public void createdb()
        {
            // CREATE SQLite Commands
            string commandtext;

            // CREATE THE DB.
            commandtext = "";
            // The initial settings layout. Columns added by later steps, such as enablelog or
            // agentkey, are not listed here because the chain at the end of this method adds them.
            commandtext = commandtext + "CREATE TABLE settings (";
            // dbversion is declared with three characters, enough for '404' or '1.1'; SQLite does
            // not enforce varchar lengths.
            commandtext = commandtext + "    dbversion varchar(3) NOT NULL default '', ";
            commandtext = commandtext + "    regkey varchar(24) NOT NULL default '', ";
            commandtext = commandtext + "    installdate varchar(24) NOT NULL default '', ";
            commandtext = commandtext + "    iprange varchar(31) NOT NULL default '', ";
            // Flag columns hold 'T' or 'F' characters; the INSERT below sets not_message and
            // not_sound to 'T' and leaves the rest at 'F'.
            commandtext = commandtext + "    not_message char(1) NOT NULL default 'F', ";
            commandtext = commandtext + "    not_sound char(1) NOT NULL default 'F', ";
            commandtext = commandtext + "    not_shutdown char(1) NOT NULL default 'F', ";
            commandtext = commandtext + "    not_email char(1) NOT NULL default 'F', ";
            commandtext = commandtext + "    email varchar(200) NOT NULL default '', ";
            commandtext = commandtext + "    mailfrom varchar(200) NOT NULL default '', ";
            commandtext = commandtext + "    mail_server varchar(100) NOT NULL default '', ";
            commandtext = commandtext + "    mail_port int NOT NULL default 0, ";
            commandtext = commandtext + "    logfolder varchar(100) NOT NULL default '', ";
            commandtext = commandtext + "    frequency int NOT NULL default 0, ";
            commandtext = commandtext + "    check_ip char(1) NOT NULL default 'F', ";
            commandtext = commandtext + "    check_netbios char(1) NOT NULL default 'F', ";
            commandtext = commandtext + "    check_port80 char(1) NOT NULL default 'F', ";
            commandtext = commandtext + "    check_port137 char(1) NOT NULL default 'F' ";
            commandtext = commandtext + "    ) ";
            cmd.CommandText = commandtext;
            cmd.ExecuteNonQuery();

            // The subnet of this machine's current IP becomes the initial iprange; a null result
            // is stored as an empty string by the ?? below.
            clsIPUtils oIPUtil = new clsIPUtils();
            string ipSubnet = oIPUtil.GetSubnet(oIPUtil.GetIP());

            // TODAY'S DATE ENCODED.
            string regdate;
            // The date is formatted as a ten-character year-month-day string and then encrypted
            // with the install-date passkey, so settings.installdate holds the encrypted text
            // rather than the plain date.
            DateTime dtt = DateTime.Now;
            regdate = dtt.ToString("yyyy-MM-dd");
            string rd = oEncrypt.encrypt(regdate, installdate_passkey);

            // CREATE THE LOG FOLDER
            string logfolder = "";
            // Failures are swallowed. If the path was built but CreateDirectory threw, logfolder
            // still holds the path and it is stored anyway; if reading the current directory
            // threw, an empty string is stored.
            try
            {
                // Relative to the process's current directory, so the log location depends on how
                // the program was started.
                logfolder = Environment.CurrentDirectory;
                logfolder = logfolder + "\\" + "logs";
                if (!Directory.Exists(logfolder)) // IF THE DIRECTORY DOESN'T EXIST, CREATE IT!
                {
                    // Skipped when the folder exists, so a rebuilt database reuses an existing
                    // logs folder.
                    Directory.CreateDirectory(logfolder);
                }
            }
            catch (Exception) { }

            commandtext = "";
            // Columns and values pair by position: dbversion=@dbversion, iprange=@iprange,
            // frequency=5, check_netbios='F', not_message='T', not_sound='T',
            // logfolder=@logfolder, installdate=@installdate, regkey=''. Every other column takes
            // its declared default.
            commandtext += "INSERT INTO settings ";
            commandtext += "  (dbversion, iprange, frequency, check_netbios, not_message, not_sound, logfolder, installdate, regkey) ";
            commandtext += "VALUES ";
            // frequency is written as the literal 5 inside the SQL text, while the values that
            // vary go through parameters.
            commandtext +=  "  (@dbversion, @iprange, " + "5" + ",";
            commandtext += "'F','T','T',@logfolder,@installdate,'')";
            cmd.CommandText = commandtext;
            // The row starts at the target version, but the chain below overwrites dbversion step
            // by step from '1.1' up to '404', so the final value comes from the last step that
            // succeeds.
            cmd.Parameters.AddWithValue("@dbversion", dbversion);
            cmd.Parameters.AddWithValue("@iprange", ipSubnet ?? "");
            cmd.Parameters.AddWithValue("@logfolder", logfolder ?? "");
            cmd.Parameters.AddWithValue("@installdate", rd ?? "");
            cmd.ExecuteNonQuery();
            // Cleared so the following CREATE TABLE runs with an empty parameter collection on the
            // shared command.
            cmd.Parameters.Clear();

            // CREATE THE COMPUTERS
            commandtext = "";
            // Device table. uniqint auto-increments, and the unique index on digisig is added
            // later by dbupdate_1_1_0_to_1_1_2.
            commandtext += "CREATE TABLE computers( ";
            commandtext += "   uniqint INTEGER PRIMARY KEY AUTOINCREMENT, ";
            commandtext += "   digisig uniqkey char(32) NOT NULL default '', ";
            // Seventeen characters fit a MAC written as six hex pairs with five separators, for
            // example 00:11:22:33:44:55.
            commandtext += "   macaddress char(17) NOT NULL default '', ";
            commandtext += "   computername varchar(100) NOT NULL default '', ";
            // Fifteen characters fit the longest dotted IPv4 address, such as 255.255.255.255.
            commandtext += "   lastip varchar(15) NOT NULL default '', ";
            commandtext += "   connected char(3) NOT NULL default '', ";
            commandtext += "   known char(7) NOT NULL default '', ";
            commandtext += "   lastfound varchar(17) NOT NULL default '', ";
            commandtext += "   firstfound varchar(17) NOT NULL default '' ";
            commandtext += "   )";
            cmd.CommandText = commandtext;
            // After this the two base tables exist; every later column, index and table comes from
            // the dbupdate chain below.
            cmd.ExecuteNonQuery();

            // BRING THE NEW DB UP TO THE CURRENT VERSION.
            dbupdate_1_0_to_1_1();
            // The order below must follow the version order because steps depend on earlier ones.
            // For example, dbupdate_1_1_4_to_2_0_0 sets minimize, which dbupdate_1_0_to_1_1 adds,
            // and dbupdate_3_0_3_to_4_0_0 alters the subnet table that dbupdate_1_1_4_to_2_0_0
            // creates.
            dbupdate_1_1_to_1_0_8();
            dbupdate_1_0_8_to_1_1_0();
            dbupdate_1_1_0_to_1_1_2();
            dbupdate_1_1_2_to_1_1_4();
            dbupdate_1_1_4_to_2_0_0();
            dbupdate_2_0_0_to_2_0_3();
            dbupdate_2_0_3_to_2_0_5();
            dbupdate_2_0_5_to_2_0_6();
            dbupdate_2_0_6_to_2_0_7();
            dbupdate_2_0_7_to_2_1_4();
            dbupdate_2_1_4_to_2_1_8();
            // dbupdate_2_1_8_to_2_1_9 stores this instance's agentkey, so a newly created database
            // gets the key generated in this session.
            dbupdate_2_1_8_to_2_1_9();
            dbupdate_2_1_9_to_3_0_0();
            dbupdate_3_0_0_to_3_0_2();
            dbupdate_3_0_2_to_3_0_3();
            // On a new database the subnet table is still empty when this step runs, so its
            // gateway lookup branch is skipped.
            dbupdate_3_0_3_to_4_0_0();
            dbupdate_4_0_0_to_4_0_1();
            dbupdate_4_0_1_to_4_0_2();
            dbupdate_4_0_2_to_4_0_3();
            // This is the step that stamps '404', matching the dbversion field, so the next
            // initialize_db finds no difference.
            dbupdate_4_0_3_to_4_0_4();
        }
        public void notifywebsite()
        {
        }
        /// <summary>
        /// Migrates from the stored version string to the target. Versions before '200' first get a
        /// file backup and a registration reset; the switch then runs, in order, every step from
        /// the stored version up to the last one. Unknown strings only show a message and leave the
        /// database unchanged.
        /// </summary>
        public void update_version(string existing_version)
        {
            // ATTEMPT TO UPDATE THE VERSION.

            // FIRST LETS BACK UP THE EXISTING VERSION
            int backup_level = 0;  // NO BACKUP.
            // Versions '1.0' through '114' map to level 1. '200' and everything else, including
            // unknown strings, map to 0, which makes the next two calls do nothing.
            switch(existing_version)
            {
                case "1.0": backup_level = 1; break;
                case "1.1": backup_level = 1; break;
                case "108": backup_level = 1; break;
                case "110": backup_level = 1; break;
                case "112": backup_level = 1; break;
                case "114": backup_level = 1; break;
                case "200": backup_level = 0; break;
                default: backup_level = 0; break;
            }

            // FOR THE OLD VERSION, RESET THE REGKEY.
            backup_old_version(backup_level);
            // Runs after the backup, so the copied file keeps the regkey and installdate as they
            // were before this reset.
            reset_regcode_for_old_version(backup_level);

            // NOW LETS UPDATE
            switch (existing_version)
            {
                // Each case runs the tail of the same chain createdb runs, starting at the step
                // whose source is that version, and every case ends with dbupdate_4_0_3_to_4_0_4.
                // For example, '112' runs 17 steps from dbupdate_1_1_2_to_1_1_4 onward and leaves
                // dbversion at '404'.
                case "1.0":
                    // A failed step shows its message and the following steps still run, since
                    // each step catches its own exceptions; settings.dbversion then ends at the
                    // value written by the last step whose stamp succeeded.
                    dbupdate_1_0_to_1_1();
                    dbupdate_1_1_to_1_0_8();
                    dbupdate_1_0_8_to_1_1_0();
                    dbupdate_1_1_0_to_1_1_2();
                    dbupdate_1_1_2_to_1_1_4();
                    dbupdate_1_1_4_to_2_0_0();
                    dbupdate_2_0_0_to_2_0_3();
                    dbupdate_2_0_3_to_2_0_5();
                    dbupdate_2_0_5_to_2_0_6();
                    dbupdate_2_0_6_to_2_0_7();
                    dbupdate_2_0_7_to_2_1_4();
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "1.1":
                    dbupdate_1_1_to_1_0_8();
                    dbupdate_1_0_8_to_1_1_0();
                    dbupdate_1_1_0_to_1_1_2();
                    dbupdate_1_1_2_to_1_1_4();
                    dbupdate_1_1_4_to_2_0_0();
                    dbupdate_2_0_0_to_2_0_3();
                    dbupdate_2_0_3_to_2_0_5();
                    dbupdate_2_0_5_to_2_0_6();
                    dbupdate_2_0_6_to_2_0_7();
                    dbupdate_2_0_7_to_2_1_4();
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "108":
                    dbupdate_1_0_8_to_1_1_0();
                    dbupdate_1_1_0_to_1_1_2();
                    dbupdate_1_1_2_to_1_1_4();
                    dbupdate_1_1_4_to_2_0_0();
                    dbupdate_2_0_0_to_2_0_3();
                    dbupdate_2_0_3_to_2_0_5();
                    dbupdate_2_0_5_to_2_0_6();
                    dbupdate_2_0_6_to_2_0_7();
                    dbupdate_2_0_7_to_2_1_4();
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "110":
                    dbupdate_1_1_0_to_1_1_2();
                    dbupdate_1_1_2_to_1_1_4();
                    dbupdate_1_1_4_to_2_0_0();
                    dbupdate_2_0_0_to_2_0_3();
                    dbupdate_2_0_3_to_2_0_5();
                    dbupdate_2_0_5_to_2_0_6();
                    dbupdate_2_0_6_to_2_0_7();
                    dbupdate_2_0_7_to_2_1_4();
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "112":
                    dbupdate_1_1_2_to_1_1_4();
                    dbupdate_1_1_4_to_2_0_0();
                    dbupdate_2_0_0_to_2_0_3();
                    dbupdate_2_0_3_to_2_0_5();
                    dbupdate_2_0_5_to_2_0_6();
                    dbupdate_2_0_6_to_2_0_7();
                    dbupdate_2_0_7_to_2_1_4();
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "114":
                    dbupdate_1_1_4_to_2_0_0();
                    dbupdate_2_0_0_to_2_0_3();
                    dbupdate_2_0_3_to_2_0_5();
                    dbupdate_2_0_5_to_2_0_6();
                    dbupdate_2_0_6_to_2_0_7();
                    dbupdate_2_0_7_to_2_1_4();
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "200":
                    dbupdate_2_0_0_to_2_0_3();
                    dbupdate_2_0_3_to_2_0_5();
                    dbupdate_2_0_5_to_2_0_6();
                    dbupdate_2_0_6_to_2_0_7();
                    dbupdate_2_0_7_to_2_1_4();
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "203":
                    dbupdate_2_0_3_to_2_0_5();
                    dbupdate_2_0_5_to_2_0_6();
                    dbupdate_2_0_6_to_2_0_7();
                    dbupdate_2_0_7_to_2_1_4();
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "205":
                    dbupdate_2_0_5_to_2_0_6();
                    dbupdate_2_0_6_to_2_0_7();
                    dbupdate_2_0_7_to_2_1_4();
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "206":
                    dbupdate_2_0_6_to_2_0_7();
                    dbupdate_2_0_7_to_2_1_4();
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "207":
                    dbupdate_2_0_7_to_2_1_4();
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "214":
                    dbupdate_2_1_4_to_2_1_8();
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "218":
                    dbupdate_2_1_8_to_2_1_9();
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "219":
                    dbupdate_2_1_9_to_3_0_0();
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "300":
                    dbupdate_3_0_0_to_3_0_2();
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "302":
                    dbupdate_3_0_2_to_3_0_3();
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "303":
                    dbupdate_3_0_3_to_4_0_0();
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "400":
                    dbupdate_4_0_0_to_4_0_1();
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                // For example, a stored '401' has backup level 0, so no backup or reset happens,
                // and these three steps bring it to '404'.
                case "401":
                    dbupdate_4_0_1_to_4_0_2();
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "402":
                    dbupdate_4_0_2_to_4_0_3();
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "403":
                    dbupdate_4_0_3_to_4_0_4();
                    break;
                case "404":
                    // DO NOTHING.
                    break;
                // Reached for any string not listed, such as a version newer than '404' or a value
                // that is not a version code. No step runs and dbversion is left as stored, so
                // initialize_db finds the same difference and shows this message again on the next
                // start.
                default:
                    MessageBox.Show("Unknown Settings Version Detected.\r\n\r\nWho's On VelneVia was unable to update your settings to match the current software.\r\n\r\nIf you are reverting to this version from a later version, this is expected.\r\n\r\nOtherwise, it is recommended that you backup and then delete the .dl2 files in the c:\\wifidata folder and try to install the software again.\r\n\r\nWarning!  This will erase KNOWN device records, and you will need to re-setup your software again.", "Who's On VelneVia Settings Setup Error");
                    break;
            }
        }
        /// <summary>
        /// Copies the open database file into a backup folder once. Only level 1 does anything;
        /// level 0 and unlisted levels pass through without touching the disk.
        /// </summary>
        public void backup_old_version(int backup_level)
        {
            try
            {
                if (backup_level > 0)
                {
                    string current_folder, backup_folder, backup_file;

                    switch (backup_level)
                    {
                        case 1:
                            // The backup folder is resolved against the current directory; the
                            // source is the database file this connection has open.
                            current_folder = Directory.GetCurrentDirectory();
                            // Built from the current directory, like the log folder in createdb,
                            // so the backup lands wherever the process was started.
                            backup_folder = current_folder + "\\backup";

                            // The backup name is the same for every level-1 source version; a
                            // '108' database, for example, is also copied to version1_0.wif.
                            backup_file = backup_folder + "\\version1_0.wif";

                            // BACKUP FOLDER DOES NOT EXIST, CREATE IT.
                            if (!Directory.Exists(backup_folder))
                            {
                                Directory.CreateDirectory(backup_folder);
                            }

                            // An existing backup is never overwritten, so only the first level-1
                            // upgrade run from this folder leaves a copy.
                            if (!File.Exists(backup_file))
                            {
                                // An error here, like any in this method, is shown in a message
                                // box, and the upgrade continues without a backup.
                                File.Copy(connection.FileName, backup_file);
                            }

                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception e_err)
            {
                // Shows the full exception text, including the stack trace, and returns normally,
                // so update_version goes on with the reset and the steps.
                MessageBox.Show(e_err.ToString());
            }
        }
        /// <summary>
        /// For level-1 upgrades, clears regkey and stamps installdate with today's encrypted date,
        /// using the same encoding as createdb, so the stored install date becomes the day of the
        /// upgrade.
        /// </summary>
        public void reset_regcode_for_old_version(int backup_level)
        {
            try
            {
                // Level 0 skips everything, so databases at '200' or later keep their regkey and
                // installdate.
                if (backup_level > 0)
                {
                    // TODAY'S DATE ENCODED.
                    string regdate;
                    DateTime dtt = DateTime.Now;
                    regdate = dtt.ToString("yyyy-MM-dd");
                    string rd = oEncrypt.encrypt(regdate, installdate_passkey);

                    string commandtext;

                    commandtext = "";
                    commandtext += "UPDATE settings ";
                    // No WHERE clause, so every settings row is updated; createdb inserts one.
                    commandtext = commandtext + "    SET regkey='', installdate=@installdate ";
                    cmd.CommandText = commandtext;
                    // A null result from encrypt is stored as an empty string.
                    cmd.Parameters.AddWithValue("@installdate", rd ?? "");
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
            }
            catch (Exception e_err)
            {
                // Errors, including a failed encrypt, are shown and swallowed, leaving regkey and
                // installdate as they were.
                MessageBox.Show(e_err.ToString());
            }
        }
        /// <summary>
        /// Adds enablelog, minimize and windowclosenotice to settings and compdesc to computers,
        /// then stamps '1.1'. Each ALTER runs separately; if one fails, the earlier columns stay,
        /// the rest are skipped and the version stamp is not written.
        /// </summary>
        public void dbupdate_1_0_to_1_1()
        {
            try
            {
                // THIS SUB ROUTINE ALTERS THE EXISTING TABLE FROM VERSION 1.0 -> 1.1
                // THE NEXT REVISION OF WHO'S ON VELNEVIA INCLUDES THESE NEW FIELDS:
                // ENABLE LOGGING
                // MINIMIZE SETTING TO SYSTRAY

                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                // A NOT NULL column added to an existing table needs a non-null default, which
                // SQLite uses to fill the rows already present.
                commandtext += "   ADD COLUMN enablelog CHAR(1) NOT NULL DEFAULT 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN minimize CHAR(1) NOT NULL DEFAULT 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // ADD ALLOWING COMPUTER DESCRIPTION
                commandtext = "";
                commandtext += "ALTER TABLE computers ";
                // compdesc has no NOT NULL, unlike the other added columns, so it can hold NULL.
                commandtext += "   ADD COLUMN compdesc CHAR(50) DEFAULT '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // ADD SETTING WINDOW CLOSE NOTICE
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN windowclosenotice CHAR(1) NOT NULL DEFAULT 'T' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();


                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                // Stamps every settings row; this is the value update_version's '1.1' case
                // matches.
                commandtext += "   SET dbversion='1.1' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // The catch covers every statement above; the tag in the message, here (1.1),
                // identifies which step failed.
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (1.1)");
            }
        }
        /// <summary>
        /// Adds computers.company and stamps '108'. Existing device rows receive the default '',
        /// which lets ADD COLUMN succeed under NOT NULL.
        /// </summary>
        public void dbupdate_1_1_to_1_0_8()
        {
            try
            {
                // THIS SUB ROUTINE CHANGES VERSION 1.1 -> 1.0.8 THIS WILL BE RELEASED
                // TO SOLVE BUG WITH MANUFACTURER NAME BEING TOO LONG, CAUSING AN ERROR
                // ADDING A DEVICE TO THE DATABASE.

                string commandtext = "";
                commandtext += "ALTER TABLE computers ";
                commandtext += "   ADD COLUMN company CHAR(50) NOT NULL DEFAULT '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='108' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (108)");
            }
        }
        /// <summary>
        /// Adds enablessl, mail_username and mail_password, each with a default so existing rows
        /// stay valid under NOT NULL, then stamps '110'.
        /// </summary>
        public void dbupdate_1_0_8_to_1_1_0()
        {
            try
            {
                // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 1.0.8 -> 1.1.0
                // ADDS FOR SSL SUPPORT ON MAIL AND SMTP AUTH LOGIN SUPPORT
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN enablessl CHAR(1) NOT NULL DEFAULT 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN mail_username varchar(50) NOT NULL DEFAULT '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN mail_password varchar(50) NOT NULL DEFAULT '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='110' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version.(110)");
            }
        }
        /// <summary>
        /// Removes rows with a repeated digisig, then enforces uniqueness with an index, then
        /// stamps '112'.
        /// </summary>
        public void dbupdate_1_1_0_to_1_1_2()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 1.1.0 -> 1.1.2
            // REASON: BUG WHERE TABLE ALLOWS MULTIPLE RECORDS WITH THE SAME DIGISIG, WE DO NOT WANT EVER THIS TO HAPPEN.
            try
            {
                // FIRST OFF, DELETE ANY DUPS BECAUSE IF WE DON'T, WE WILL HAVE A FUN TIME.
                string commandtext = "";
                commandtext += "DELETE FROM computers ";
                // Deletes every row of a repeated digisig, not all but one; three rows sharing a
                // value are all removed. Rows holding the default '' are removed too when more
                // than one exists.
                commandtext += "WHERE digisig IN (SELECT digisig FROM computers GROUP BY digisig HAVING count(digisig) > 1) ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // NOW CREATE A UNIQUE INDEX ON DIGISIG
                commandtext = "";
                // Must follow the DELETE; with duplicates left, CREATE UNIQUE INDEX fails and the
                // catch skips the version stamp. After this, any insert or update that repeats a
                // digisig fails.
                commandtext += "CREATE UNIQUE INDEX idxdigisig ON computers(digisig) ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='112' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version.(112)");
            }
        }
        /// <summary>
        /// Adds settings.mainhwnd, a text column defaulting to '', and stamps '114'.
        /// </summary>
        public void dbupdate_1_1_2_to_1_1_4()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 1.1.2 -> 1.1.4
            try
            {
                // ADD THE MAIN HWND COLUMN.
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN mainhwnd varchar(50) NOT NULL DEFAULT '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='114' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (114)");
            }
        }
        /// <summary>
        /// Creates the subnet table, overwrites the old range fields in settings, then stamps
        /// '200'.
        /// </summary>
        public void dbupdate_1_1_4_to_2_0_0()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 1.1.4 -> 2.0.0
            //          - MOVE THE IP RANGE FROM SETTINGS INTO ITS OWN TABLE.
            //          - RESET THE MINIMIZE SETTING.
            try
            {
                // CREATE THE SUBNET TABLE.
                string commandtext = "";
                // subnetid INTEGER PRIMARY KEY aliases SQLite's rowid. The table starts empty;
                // nothing in this step copies settings.iprange into it.
                commandtext += "CREATE TABLE subnet ( ";
                commandtext += "    subnetid INTEGER PRIMARY KEY, ";
                commandtext += "    iprange varchar(31) NOT NULL default '', ";
                commandtext += "    check_ip char(1) NOT NULL default 'F', ";
                commandtext += "    check_netbios char(1) NOT NULL default 'F', ";
                commandtext += "    check_port80 char(1) NOT NULL default 'F', ";
                commandtext += "    check_port137 char(1) NOT NULL default 'F' ";
                commandtext += ") ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // REMOVE THE OLD RANGE, AND THEN RESET IT BACK.
                commandtext = "";
                // Writes the literal 'XXX' into iprange and 'X' into the four check flags, and
                // sets minimize to 'F'. minimize exists only because dbupdate_1_0_to_1_1 ran
                // earlier in the chain.
                commandtext += "UPDATE settings ";
                commandtext += " SET ";
                commandtext += "    iprange='XXX', ";
                commandtext += "    check_ip='X', ";
                commandtext += "    check_netbios='X', ";
                commandtext += "    check_port80='X', ";
                commandtext += "    check_port137='X', ";
                commandtext += "    minimize='F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='200' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version.(200)");
            }
        }
        /// <summary>
        /// Adds beta_version, update_onstartup, update_nightly and update_nightly_time to settings,
        /// then stamps '203'; the nightly time is an int defaulting to 3.
        /// </summary>
        public void dbupdate_2_0_0_to_2_0_3()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 2.0.0 -> 2.0.3
            try
            {
                // NOW ADD THE NEW COLUMN TO SETTINGS
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN beta_version char(1) NOT NULL DEFAULT 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // NOW ADD THE NEW COLUMN TO SETTINGS
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN update_onstartup char(1) NOT NULL DEFAULT 'T' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // NOW ADD THE NEW COLUMN TO SETTINGS
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN update_nightly char(1) NOT NULL DEFAULT 'T' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // NOW ADD THE NEW COLUMN TO SETTINGS
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN update_nightly_time int NOT NULL DEFAULT 3 ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='203' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (203)");
            }
        }
        /// <summary>
        /// Adds three scan flags, all defaulting to 'F', and stamps '205'; dbupdate_3_0_0_to_3_0_2
        /// later sets scan_ping to 'F' again on every row.
        /// </summary>
        public void dbupdate_2_0_3_to_2_0_5()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 2.0.3 -> 2.0.5
            try
            {
                // NOW ADD THE NEW COLUMN TO SETTINGS, AS PER REQUEST OF CUSTOMER
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN scan_ping char(1) NOT NULL DEFAULT 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // NOW ADD THE NEW COLUMN TO SETTINGS, AS PER REQUEST OF CUSTOMER
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN scan_randomize char(1) NOT NULL DEFAULT 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // NOW ADD THE NEW COLUMN TO SETTINGS, AS PER REQUEST OF CUSTOMER
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN scan_delay char(1) NOT NULL DEFAULT 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='205' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (205)");
            }
        }
        /// <summary>
        /// Adds show_batch, defaulting to 'F', and stamps '206'.
        /// </summary>
        public void dbupdate_2_0_5_to_2_0_6()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 2.0.5 -> 2.0.6
            try
            {
                // NOW ADD THE NEW COLUMN TO SETTINGS, AS PER REQUEST OF CUSTOMER
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN show_batch char(1) NOT NULL DEFAULT 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='206' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (206)");
            }
        }
        /// <summary>
        /// Adds subnetid, block and byteip to computers and log_blocking and firstrun to settings,
        /// then stamps '207'.
        /// </summary>
        public void dbupdate_2_0_6_to_2_0_7()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 2.0.6 -> 2.0.7
            try
            {
                // THIS LINE ADDED TO SUPPORT MULTIPLE IP RANGES.
                string commandtext = "";
                commandtext += "ALTER TABLE computers ";
                // Existing device rows get subnetid 0 from the default.
                commandtext += "   ADD COLUMN subnetid INTEGER NOT NULL DEFAULT 0 ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // THESE SETTINGS WILL ADD BLOCKING SERVICE, AS PER REQUEST BY CUSTOMER
                commandtext = "";
                commandtext += "ALTER TABLE computers ";
                commandtext += "   ADD COLUMN block char(1) NOT NULL DEFAULT 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "ALTER TABLE computers ";
                commandtext += "   ADD COLUMN byteip varchar(15) NOT NULL DEFAULT '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN log_blocking char(1) NOT NULL DEFAULT 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // FIRSTRUN INDICATOR ADDED TO SUPPORT DISPLAYING OF WELCOME IF FIRST RUN OF SOFTWARE
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                // firstrun defaults to 'T', so every existing settings row, including the one
                // createdb inserts, reads 'T' after this step.
                commandtext += "   ADD COLUMN firstrun char(1) NOT NULL DEFAULT 'T' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='207' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (207)");
            }
        }
        /// <summary>
        /// Adds settings.recommended, an int defaulting to 0, and stamps '214'.
        /// </summary>
        public void dbupdate_2_0_7_to_2_1_4()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 2.0.7 -> 2.1.4
            try
            {
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN recommended int NOT NULL DEFAULT 0 ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='214' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (214)");
            }
        }
        /// <summary>
        /// Creates the notification table and adds settings.notifytimes, then stamps '218'.
        /// </summary>
        public void dbupdate_2_1_4_to_2_1_8()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 2.1.4 -> 2.1.8
            try
            {
                string commandtext = "";

                // table where we will store notifications sent.
                commandtext += "CREATE TABLE notification ";
                commandtext += "( ";
                // AUTOINCREMENT keeps SQLite from reusing ids of deleted rows.
                commandtext += "   uniqint INTEGER PRIMARY KEY AUTOINCREMENT, ";
                commandtext += "   sentat varchar(17) NOT NULL default '' ";
                commandtext += ") ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // ADD COLUMN TO STORE NUMBER OF TIMES WE NOTIFY.
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN notifytimes int NOT NULL DEFAULT 0 ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='218' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (218)");
            }
        }
        /// <summary>
        /// Adds the web account, agent key and web flag columns, fills agentkey, then stamps '219'.
        /// </summary>
        public void dbupdate_2_1_8_to_2_1_9()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 2.1.8 -> 2.1.9
            try
            {
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN webusername varchar(200) NOT NULL default '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN webpassword varchar(200) NOT NULL default '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // STORE OUR AGENT KEY.
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN agentkey varchar(60) NOT NULL default '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN webblock char(1) NOT NULL default 'T' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN log_web char(1) NOT NULL default 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();


                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET ";
                // Writes this instance's key to every settings row; the ?? turns a null key into
                // ''. The column must already exist, so this UPDATE follows the ALTER that adds
                // agentkey.
                commandtext += "   agentkey = @agentkey ";
                cmd.CommandText = commandtext;
                cmd.Parameters.AddWithValue("@agentkey", agentkey ?? "");
                cmd.ExecuteNonQuery();
                // Cleared before the version stamp, so the next statement carries no @agentkey
                // parameter.
                cmd.Parameters.Clear();


                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='219' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (219)");
            }
        }
        /// <summary>
        /// Only stamps '300'; this step makes no schema or data change.
        /// </summary>
        public void dbupdate_2_1_9_to_3_0_0()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 2.1.9 -> 3.0.0
            try
            {
                string commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='300' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (300)");
            }
        }
        /// <summary>
        /// Sets scan_ping to 'F' on every settings row, replacing whatever value each row held,
        /// then stamps '302'.
        /// </summary>
        public void dbupdate_3_0_0_to_3_0_2()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 3.0.0 -> 3.0.2
            try
            {
                // DEFAULT PING OFF
                string commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET scan_ping='F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();


                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='302' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (302)");
            }
        }
        /// <summary>
        /// Adds startupdelay, an int defaulting to 0, and stamps '303'.
        /// </summary>
        public void dbupdate_3_0_2_to_3_0_3()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 3.0.2 -> 3.0.3
            try
            {
                // ADD A CONFIGURABLE STARTUP DELAY
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN startupdelay int NOT NULL DEFAULT 0 ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='303' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (303)");
            }
        }
        /// <summary>
        /// The largest step. It adds settings and subnet columns and stores a new privacy salt;
        /// when subnets exist, it also marks them for scanning and records the current gateway. Any
        /// failure jumps to the catch, leaving the later statements unrun and dbversion below
        /// '400'.
        /// </summary>
        public void dbupdate_3_0_3_to_4_0_0()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 3.0.3 -> 4.0.0
            try
            {
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN log_ap char(1) NOT NULL default 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // ADD THE PUBLIC TOKEN
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN pubtoken varchar(40) NOT NULL default '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // ADD THE PRIVATE TOKEN
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN privtoken varchar(128) NOT NULL default '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // ADD AUTOSCAN FEATURE
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN autoscan char(1) NOT NULL default 'T' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // ADD GATEWAY DETAILS TO THE SUBNET
                commandtext = "";
                // These subnet ALTERs need the table from dbupdate_1_1_4_to_2_0_0; if that table
                // is missing, they throw and the step ends here.
                commandtext += "ALTER TABLE subnet ";
                commandtext += "   ADD COLUMN gatewayip varchar(15) NOT NULL default '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "ALTER TABLE subnet ";
                commandtext += "   ADD COLUMN gatewaymac varchar(17) NOT NULL default '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "ALTER TABLE subnet ";
                commandtext += "   ADD COLUMN scan char(1) NOT NULL default 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // USER REQUESTED FEATURE: FILTER CONNECTED DEVICES
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN filt_connected char(1) NOT NULL default 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // USER PRIVACY OPTIONS
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN privacy_pref int NOT NULL default '0' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // The salt is generated before its column exists; only the value is needed here,
                // and the UPDATE below writes it once the column is added.
                string k = oEncrypt.generateprivacykey();
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN privacy_salt varchar(128) NOT NULL default '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET ";
                commandtext += "   privacy_salt = @privacy_salt ";
                cmd.CommandText = commandtext;
                // The same salt goes to every settings row.
                cmd.Parameters.AddWithValue("@privacy_salt", k ?? "");
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();

                // INSERT GATEWAY DETAILS FOR SCAN.
                cmd.CommandText = "SELECT * FROM subnet ";
                // Only counts rows. The loop reads each row to learn whether any subnet exists,
                // and the reader is closed before the shared command runs again.
                reader = cmd.ExecuteReader();

                int cnt = 0;
                while (reader.Read())
                {
                    cnt = cnt + 1;
                }
                reader.Close();

                // A newly created database has no subnet rows, so this branch runs only for
                // upgraded databases that already hold ranges.
                if (cnt > 0)
                {
                    commandtext = "";
                    // No WHERE clause, so every subnet row is marked for scanning.
                    commandtext += "UPDATE subnet SET scan = 'T' ";
                    cmd.CommandText = commandtext;
                    cmd.ExecuteNonQuery();

                    // GET OUR CURRENT GATEWAY FORCE A SCAN OF IT.
                    clsIPUtils oUtil = new clsIPUtils();

                    // WORK ON ADDRESS
                    string ipSubnet = oUtil.GetSubnet(oUtil.GetIP());
                    // The gateway and subnet come from this machine at the time of the upgrade.
                    string gateway = oUtil.GetGateway("");
                    string gatewayMac = "";

                    // SingleArp is given the gateway IP, and its DoWork result is read by
                    // position.
                    SingleArp sArp = new SingleArp();
                    sArp.ip = gateway;
                    string[] parseRes = sArp.DoWork();

                    // The third element of the result is taken as the MAC. A result with fewer
                    // than three entries throws here, and the catch shows the (400) message
                    // without stamping '400'.
                    gatewayMac = parseRes[2];

                    commandtext = "";
                    commandtext += "UPDATE subnet SET ";
                    commandtext += "   gatewayip = @gatewayip, gatewaymac = @gatewaymac ";
                    // Only the subnet row whose iprange equals this machine's current subnet gets
                    // the gateway; if none matches, no row changes and the step still succeeds.
                    commandtext = commandtext + "WHERE iprange = @iprange ";
                    cmd.CommandText = commandtext;
                    cmd.Parameters.AddWithValue("@gatewayip", gateway ?? "");
                    cmd.Parameters.AddWithValue("@gatewaymac", gatewayMac ?? "");
                    cmd.Parameters.AddWithValue("@iprange", ipSubnet ?? "");
                    cmd.ExecuteNonQuery();
                    // Cleared before the version stamp, so the three gateway parameters do not
                    // stay on the shared command.
                    cmd.Parameters.Clear();
                }



                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='400' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (400)");
            }
        }
        /// <summary>
        /// Adds ignoregateway, defaulting to 'F', and stamps '401'.
        /// </summary>
        public void dbupdate_4_0_0_to_4_0_1()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 4.0.0 -> 4.0.1
            //  ADD THE ABILITY TO IGNORE GATEWAY IP
            try
            {
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN ignoregateway char(1) NOT NULL default 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
                
                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='401' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (401)");
            }
        }
        /// <summary>
        /// Adds enable_shared_salt and shared_salt, off and empty by default. No salt value is
        /// generated here, unlike privacy_salt in dbupdate_3_0_3_to_4_0_0.
        /// </summary>
        public void dbupdate_4_0_1_to_4_0_2()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 4.0.1 -> 4.0.2
            // ADDS AN OPTIONAL SHARED SALT.
            try
            {
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN enable_shared_salt char(1) NOT NULL default 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN shared_salt varchar(128) NOT NULL default '' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='402' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who Is On VelneVia, please use older version. (402)");
            }
        }
        /// <summary>
        /// Creates the scope table and adds scan_arp, scan_dhcp and user_profile to settings, then
        /// stamps '403'.
        /// </summary>
        public void dbupdate_4_0_2_to_4_0_3()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 4.0.2 -> 4.0.3
            try
            {
                // CREATE THE SCOPE TABLE
                string commandtext = "";
                commandtext += "CREATE TABLE scope (";
                // scopeid INTEGER PRIMARY KEY aliases SQLite's rowid; the table starts empty.
                commandtext += "   scopeid INTEGER PRIMARY KEY, ";
                commandtext += "   scope varchar(31) NOT NULL default '', ";
                commandtext += "   netmask varchar(31) NOT NULL default '', ";
                commandtext += "   scopedesc varchar(31) NOT NULL default '', ";
                commandtext += "   ipv4 char(1) NOT NULL default 'T', ";
                commandtext += "   ipv6 char(1) NOT NULL default 'F', ";
                commandtext += "   scan char(1) NOT NULL default 'F' ";
                commandtext += "   )";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // DEFAULT ARP ON
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN scan_arp char(1) NOT NULL default 'T' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // DEFAULT DHCP OFF
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN scan_dhcp char(1) NOT NULL default 'F' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // DEFAULT USER PROFILE
                commandtext = "";
                commandtext += "ALTER TABLE settings ";
                // user_profile reads 0 for the existing settings row after this step.
                commandtext += "   ADD COLUMN user_profile int NOT NULL default 0 ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='403' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who's On VelneVia, please use older version. (403)");
            }
        }
        /// <summary>
        /// The last step in the chain. It adds analytics_profile and stamps '404', which equals the
        /// dbversion field, so initialize_db finds a match on the next start.
        /// </summary>
        public void dbupdate_4_0_3_to_4_0_4()
        {
            // THIS SUB ROUTINE CHANGES THE DB VERSION FROM 4.0.3 -> 4.0.4
            try
            {
                string commandtext = "";
                commandtext += "ALTER TABLE settings ";
                commandtext += "   ADD COLUMN analytics_profile int NOT NULL default 0 ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();

                // UPDATE THE DB VERSION
                commandtext = "";
                commandtext += "UPDATE settings ";
                commandtext += "   SET dbversion='404' ";
                cmd.CommandText = commandtext;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("There was an error updating your version of Who's On VelneVia, please use older version. (404)");
            }
        }
    }
}
