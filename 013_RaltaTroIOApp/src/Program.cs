/*
 * Reads command-line switches into static fields, optionally rewrites two named connection strings
 * in the executable's configuration file, then runs a send or a receive through a RaltaTroIo
 * instance inside a WPF Application. ProcessArguments must run first, because Main branches on the
 * function, what, whatType, TARGA and ANNO values it fills in. A send needs a ".pra" value. A
 * receive needs a TARGA and goes through option, load and selection steps before the work starts.
 * When a branch falls through, the resulting ioState is mapped to one message box, and exceptions
 * show each message down the inner-exception chain.
 */
using System;
using System.Configuration;
using System.Text;
using System.Windows;

namespace RaltaTroIOApp {
    class Program {
        private enum RaltaTroIOFunctionEnum {
            unknown,
            send,
            receive
        }

        /// <summary>
        /// Stays at its default, unknown, when no --send= or --receive= switch is given, which
        /// leads Main to the unhandled-command warning and -1; when both are given, the later one
        /// wins.
        /// </summary>
        private static RaltaTroIOFunctionEnum function;
        private static string what;
        /// <summary>
        /// Keeps the leading dot, so Main compares it with ".pra"; it stays null when the send
        /// value has no dot.
        /// </summary>
        private static string whatType;
        private static string TARGA;
        private static string ANNO;
        private static string connectionString;
        private static string bancadatiConnectionString;

        /// <summary>
        /// Arguments are matched by prefix in any order, unrecognised ones are ignored, and a
        /// repeated switch overwrites the earlier value.
        /// </summary>
        private static void ProcessArguments(string[] arguments) {
            // Process arguments
            foreach (string argument in arguments) {
                if (argument.IndexOf("--connection-string=") == 0) {
                    // The offset is the prefix length, so everything after "--connection-string="
                    // is kept, including any further "=" signs inside the connection string.
                    connectionString = argument.Substring(20);
                    // Literal quotes are stripped before "&quot;" is decoded. Reversing the two
                    // lines would also strip the quotes that were just decoded.
                    connectionString = connectionString.Replace("\"", "");
                    connectionString = connectionString.Replace("&quot;", "\"");
                    // Saving writes the value into the executable's configuration file, so it
                    // persists beyond this run; RefreshSection makes later reads in this process
                    // see the new value instead of the cached section. If the named entry is
                    // absent, the indexer yields null, the assignment throws, and Main's catch
                    // shows the message.
                    var entityFrameworkConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    entityFrameworkConfiguration.ConnectionStrings.ConnectionStrings["WandEfEntities"].ConnectionString = connectionString;
                    entityFrameworkConfiguration.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection("connectionStrings");
                } else if (argument.IndexOf("--send=") == 0) {
                    RaltaTroIOApp.Program.function = RaltaTroIOApp.Program.RaltaTroIOFunctionEnum.send;
                    what = argument.Substring(7);
                    // Splits on the last dot: "--send=a.b.pra" gives what "a.b" and whatType
                    // ".pra".
                    int lastIndexOfPoint = what.LastIndexOf('.');
                    if (lastIndexOfPoint != -1) {
                        whatType = what.Substring(lastIndexOfPoint);
                        what = what.Substring(0, lastIndexOfPoint);
                    }
                } else if (argument.IndexOf("--receive=") == 0) {
                    RaltaTroIOApp.Program.function = RaltaTroIOApp.Program.RaltaTroIOFunctionEnum.receive;
                    what = argument.Substring(10);
                    // Splits on the last '~': "--receive=A~B~C" gives TARGA "A~B" and ANNO "C".
                    // Without a '~', TARGA stays null and Main shows the missing-targa message and
                    // returns 0.
                    int targaMarker = what.LastIndexOf('~');
                    if (targaMarker != -1) {
                        ANNO = what.Substring(targaMarker + 1);
                        TARGA = what.Substring(0, targaMarker);
                    }
                } else if (argument.IndexOf("--bancadati-connection-string=") == 0) {
                    // Same handling as --connection-string=, with the 30-character
                    // "--bancadati-connection-string=" prefix, targeting the
                    // "VehiclesDatabaseEntities" entry.
                    bancadatiConnectionString = argument.Substring(30);
                    bancadatiConnectionString = bancadatiConnectionString.Replace("\"", "");
                    bancadatiConnectionString = bancadatiConnectionString.Replace("&quot;", "\"");
                    var entityFrameworkConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    entityFrameworkConfiguration.ConnectionStrings.ConnectionStrings["VehiclesDatabaseEntities"].ConnectionString = bancadatiConnectionString;
                    entityFrameworkConfiguration.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection("connectionStrings");
                }
            }
        }

        /// <summary>
        /// WPF windows and message boxes need a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        static int Main(string[] args) {
            // Exit code is 0 for success, cancellation or a missing TARGA, -1 for an unknown
            // command or bad send value, and otherwise whatever application.Run returns.
            int result = 0;

            try {
                RaltaTroIO.RaltaTroIo io;

                ProcessArguments(args);

                // Application must be instantiated.
                Application application = new Application();
                // With explicit shutdown, Run returns only when Shutdown is called, not when the
                // last window closes.
                application.ShutdownMode = ShutdownMode.OnExplicitShutdown;

                // Picks the constructor by which strings were given; if only the bancadati string
                // is set, the two-argument constructor receives a null connectionString.
                if (String.IsNullOrWhiteSpace(connectionString) && String.IsNullOrWhiteSpace(bancadatiConnectionString)) {
                    io = new RaltaTroIO.RaltaTroIo();
                } else if (String.IsNullOrWhiteSpace(bancadatiConnectionString)) {
                    io = new RaltaTroIO.RaltaTroIo(connectionString);
                } else {
                    io = new RaltaTroIO.RaltaTroIo(connectionString, bancadatiConnectionString);
                }

                // The progress window gets the same io instance before any send or receive begins.
                RaltaTroIO.IoProgressionWindow ioProgressionWindow = new RaltaTroIO.IoProgressionWindow();
                ioProgressionWindow.io = io;

                if (function == RaltaTroIOFunctionEnum.send) {
                    // The comparison is case-sensitive and includes the dot, so "x.PRA" or a value
                    // without a dot ends here with -1.
                    if (whatType == ".pra") {
                        // Declining returns 0 before Run is called, so no final state message is
                        // shown.
                        if (io.PraticaAlreadySentOrReceived(what)) { // Check if pratica has already been sent or downloaded
                            if (MessageBox.Show("Attenzione! La pratica è già presente. Vuoi inviarla nuovamente?\nSe si verrà creata una nuova pratica in Oxygen.", RaltaTroIOApp.Properties.Resources.MESSAGE_TITLE, MessageBoxButton.YesNo) == MessageBoxResult.No) {
                                // Interrupt the current operation.
                                return 0;
                            }
                        }

                        // Try to send pratica
                        io.SendPratica(what);

                        // Launch the application's main window.
                        result = application.Run();
                    } else {
                        MessageBox.Show("I dati da inviare non sono specificati in modo corretto. Non si può proseguire con il comando richiesto.", Properties.Resources.MESSAGE_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return -1;
                    }
                } else if (function == RaltaTroIOFunctionEnum.receive) {
                    if (!String.IsNullOrEmpty(TARGA)) {
                        if (io.ShowOptionWindow()) {
                            var task = io.LoadPraticheOxygen(TARGA, ANNO);
                            // Wait blocks the UI thread until loading ends; its bool result and
                            // ioState together decide whether a selection is offered.
                            task.Wait();
                            // If loading fails or no claim was found, nothing is selected
                            // and the current state is reported below.
                            if (task.Result && io.ioState == RaltaTroIO.RaltaTroIo.ioStateEnum.SomePraticheFound) {
                                // A null selection is treated as a cancellation.
                                var pratica = io.SelectPraticaOxygen();
                                if (pratica != null) {
                                    bool ok = true;
                                    string mergedPraticaGuid = String.Empty;
                                    // Without an ID, the duplicate and lock checks are skipped and
                                    // mergedPraticaGuid stays empty.
                                    if (pratica.ID.HasValue) {
                                        // When the ID is already known, mergedPraticaGuid receives
                                        // the existing record's guid, which ReceivePraticaOxygen
                                        // then gets.
                                        if (io.PraticaOxygenAlreadySentOrReceived(pratica.ID.Value.ToString(), out mergedPraticaGuid)) {
                                            // A locked record sets ok to false, so nothing is
                                            // received and the final message reflects whatever
                                            // ioState holds at that point.
                                            ok = !io.IsPraticaLocked(mergedPraticaGuid);
                                            if (ok && MessageBox.Show("Pratica già presente. Saranno solo aggiunti eventuali preventivi Oxygen alla pratica esistente. Vuoi continuare?", RaltaTroIOApp.Properties.Resources.MESSAGE_TITLE, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) {
                                                // Interrupt all operations
                                                ok = false;
                                                return 0;
                                            }
                                        }
                                    }
                                    if (ok) {
                                        io.ReceivePraticaOxygen(pratica, mergedPraticaGuid);

                                        // Launch the application's main window.
                                        result = application.Run();
                                    }
                                } else {
                                    result = 0;
                                    io.ioState = RaltaTroIO.RaltaTroIo.ioStateEnum.cancelled;
                                }
                            }
                        } else {
                            // ShowOptionWindow returning false is reported as a cancellation.
                            result = 0;
                            io.ioState = RaltaTroIO.RaltaTroIo.ioStateEnum.cancelled;
                        }
                    } else {
                        MessageBox.Show("Per procedere con la ricerca occorre impostare una targa.", Properties.Resources.MESSAGE_TITLE, MessageBoxButton.OK, MessageBoxImage.Information);
                        return 0;
                    }
                } else {
                    MessageBox.Show("Comando non gestito (sconosciuto o non impostato).", Properties.Resources.MESSAGE_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return -1;
                }

                // Show messages to user
                if (io.ioState == RaltaTroIO.RaltaTroIo.ioStateEnum.completed) {
                    MessageBox.Show("Operazione terminata con successo.", Properties.Resources.MESSAGE_TITLE, MessageBoxButton.OK, MessageBoxImage.Information);
                } else if (io.ioState == RaltaTroIO.RaltaTroIo.ioStateEnum.failed || io.ioState == RaltaTroIO.RaltaTroIo.ioStateEnum.failedOnUIThread) {
                    // Appends the io error text below the generic failure line.
                    StringBuilder sb = new StringBuilder(1000);
                    sb.AppendFormat("Si sono verificati problemi durante l'operazione.\n{0}", io.error);
                    MessageBox.Show(sb.ToString(), Properties.Resources.MESSAGE_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                } else if (io.ioState == RaltaTroIO.RaltaTroIo.ioStateEnum.cancelled) {
                    MessageBox.Show("Operazione annullata.", Properties.Resources.MESSAGE_TITLE, MessageBoxButton.OK, MessageBoxImage.Information);
                } else if (io.ioState == RaltaTroIO.RaltaTroIo.ioStateEnum.PraticaLocked) {
                    MessageBox.Show("Pratica correntemente già in uso. Provare successivamente la ricezione.", Properties.Resources.MESSAGE_TITLE, MessageBoxButton.OK, MessageBoxImage.Information);
                } else if (io.ioState == RaltaTroIO.RaltaTroIo.ioStateEnum.PraticheNotfound) {
                    MessageBox.Show("Per la targa e l'anno indicati non sono state trovate pratiche su Oxygen.", Properties.Resources.MESSAGE_TITLE, MessageBoxButton.OK, MessageBoxImage.Information);
                } else {
                    // Any state not matched above ends here, including one left when the load
                    // fails or when a locked record stops the receive.
                    MessageBox.Show("Interruzione non prevista dell'operazione.", Properties.Resources.MESSAGE_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            } catch (Exception e) {
                // Show errors
                do {
                    // Shows the outer exception first, then each inner one in turn; result keeps
                    // whatever value it had before the failure.
                    MessageBox.Show(e.Message, RaltaTroIOApp.Properties.Resources.MESSAGE_TITLE, MessageBoxButton.OK, MessageBoxImage.Error);
                    e = e.InnerException;
                } while (e != null);
            }

            return result;
        }
    }
}
