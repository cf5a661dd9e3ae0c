using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using System.Threading;
using CYNENIA.Business;
using CYNENIA.Business.Data;
using CYNENIA.Business.Utilites;

namespace CYNENIA.Service
{
    /// <summary>
    /// Runs the analyzer on a timer and logs each result or error.
    /// </summary>
    internal class CYNENIAService : ServiceBase
    {
        private Timer _serviceTimer;
        private int _startInterval;
        private Analyzer _analyzer;
		private int _timeInterval;
        private EventLogger _eventLog;
        private IContainer components;
		
        #region Construction and destruction

        public CYNENIAService()
        {
            InitializeComponent();

			_eventLog = new EventLogger();

            // Set start interval
            _startInterval = 5 * 1000;

            // New analyzer configuration
            try
            {
                // Errors are logged so that construction still finishes and the service can
                // register.
                _analyzer = new Analyzer(AnalyzerMode.Service);
            }
            catch(Exception ex)
            {
                _eventLog.WriteException(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ServiceName = "CYNENIAService";
        }

        #endregion
        
        #region Service events

        protected override void OnStart(string[] args)
        {
            try
            {
                // Finishes the work of the analyzer created in the constructor before a new one
                // replaces it; there is none when the constructor could not make it.
                if (_analyzer != null)
                    _analyzer.Deactivate(); // Complete unfinished work

                // Reinitialize analyzer
                _analyzer = new Analyzer(AnalyzerMode.Service);

                // Get time interval
                _timeInterval = Options.GetInterval();
                
                TimerCallback timerCallback = new TimerCallback(DoWork);
                // Keeping the timer in a field stops it from being garbage collected while the
                // service runs.
                _serviceTimer = new Timer(timerCallback, null, _startInterval, _timeInterval);
            }
            catch (Exception ex)
            {
                _eventLog.WriteException(ex);
            }
        }

        protected override void OnStop()
        {
            try
            {
                // No tick may reopen what Deactivate closes while the service is down.
                _serviceTimer.Dispose();
                _analyzer.Deactivate();
            }
            catch (Exception ex)
            {
                _eventLog.WriteException(ex);
            }
		}
		
        #endregion

        #region Private metods

        private void DoWork(object state)
        {
            try
            {
                _analyzer.ExtractData(DateTime.Now); // Extract data from terminal servers and insert into database

                // Change timer intreval if option is changed
                if(_timeInterval != Options.GetInterval())
                {
                    _timeInterval = Options.GetInterval();
                    _serviceTimer.Change(_timeInterval, _timeInterval);
                }

                _eventLog.WriteEntry("CYNENIA application has successfully entered data in database!", EventLogEntryType.Information);
            }
            catch(Exception ex)
            {
                // Exceptions are logged and not rethrown, because an unhandled exception on a
                // timer thread would end the process.
                _eventLog.WriteException(ex);
            }
        }

        #endregion
    }
}
