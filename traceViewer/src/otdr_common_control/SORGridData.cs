/*
 * Holds one row of a trace event table for a data grid: an index, an event name, start and end
 * distances in kilometres, loss, slope, reflectance and a related link parameter set. GetSORData
 * builds a row from an event read through the SOR API and turns the numeric event type into a
 * display name. GetEventType goes the other way and rebuilds an event record from the row's
 * current values. Each property setter raises PropertyChanged, so bound views see edits made
 * through the properties.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace otdr_common_control
{
    public class SORGridData : INotifyPropertyChanged
    {
        private int _index;
        private string _eventname;
        private double _distance;
        private double _distance_end;
        private double _loss;
        private double _slope;
        private double _reflect;

        private SOR.LinkParam _link;

        #region Default Constructor
        /// <summary>
        /// Leaves every field at its default, so EventName and Link are null and the numbers are
        /// zero until set.
        /// </summary>
        public SORGridData()
	    {
	    }
        /// <summary>
        /// Assigns the fields directly, so no PropertyChanged events are raised during
        /// construction.
        /// </summary>
        public SORGridData(int index, string eventname, double distance, 
            double distance_end,  double loss,  double slope, double reflect, 
            SOR.LinkParam link)
        {
            _index = index;
            _eventname = eventname;
            _distance = distance;
            _distance_end = distance_end;
            _loss = loss;
            _slope = slope;
            _reflect = reflect;
            _link = link;
        }
        #endregion Default Constructor

        #region Get Event Type from SOR
        /// <summary>
        /// Takes a 1-based row number. The API event is read at i - 1, so i = 1 reads event 0,
        /// while links are matched on i itself.
        /// </summary>
        internal static SORGridData GetSORData(int i, SOR.SORAPI sor)
        {
            string evename = "-";
            SOR.EventType pEvent = sor.get_event((short)(i - 1));
            // The start and end positions are divided by 1000 to fill the columns labelled in
            // kilometres; GetEventType multiplies by 1000 to reverse this.
            double dist = pEvent.event_mt / 1000;
            double dist_e = pEvent.end_mt / 1000;
            double loss = pEvent.loss;
            double slope = pEvent.atten_coeff;
            double reflect = pEvent.reflectance;

            SOR.LinkParam link = null;
            // Every link is scanned, and a later match overwrites an earlier one, so the last link
            // whose related_event_number equals i wins. Link stays null when none match.
            for (int j = 0; j < sor.link_cnt(); j++)
            {
                if (sor.get_link(j).related_event_number == (short)i)
                {
                    link = sor.get_link(j);
                }
            }

            // Any event type outside these four cases keeps the "-" placeholder.
            switch (pEvent.eve_type)
            {
                case (int)EventNameType.REF_EVENT:
                    evename = "Reflective";
                    break;
                case (int)EventNameType.NON_REF_EVENT:
                    evename = "Non-reflective";
                    break;
                case (int)EventNameType.CLIPPED_EVENT:
                    evename = "Clipped";
                    break;
                case (int)EventNameType.END_EVENT:
                    evename = "End";
                    break;
            }

            return new SORGridData(i, evename, dist, dist_e, loss, 
                                            slope, reflect, link);
        }
        #endregion Get Event Type from SOR

        #region Type Class Properties

        /// <summary>
        /// DisplayName supplies the header text that grids reading component attributes show in
        /// place of the property name.
        /// </summary>
        [DisplayName("Index")]
        public int Index
        {
            get { return _index; }
            set { _index = value; 
                OnPropertyChanged("Index"); }
        }
        [DisplayName("Event")]
        public string EventName
        {
            get { return _eventname; }
            set { _eventname = value; 
                OnPropertyChanged("EventName"); }
        }
        [DisplayName("Distance (km)")]
        public double Distance
        {
            get { return _distance; }
            set { _distance = value; 
                OnPropertyChanged("Distance");
            }
        }
        [DisplayName("Distance-end (km)")]
        public double DistanceEnd
        {
            get { return _distance_end; }
            set { _distance_end = value; 
                OnPropertyChanged("DistanceEnd");
            }
        }
        [DisplayName("Loss (dB)")]
        public double Loss
        {
            get { return _loss; }
            set
            {
                _loss = value; 
                OnPropertyChanged("Loss");
            }
        }
        [DisplayName("Slope (dB/km)")]
        public double Slope
        {
            get { return _slope; }
            set { _slope = value;
                OnPropertyChanged("Slope");
            }
        }
        [DisplayName("Reflectance (dB)")]
        public double Reflectance
        {
            get { return _reflect; }
            set { _reflect = value;
                OnPropertyChanged("Reflectance");
            }
        }

        /// <summary>
        /// Browsable(false) keeps this object out of grids and property views that honour the
        /// attribute.
        /// </summary>
        [Browsable(false)]
        public SOR.LinkParam Link 
        {
            get { return _link; }
            set { _link = value;
                OnPropertyChanged("Link");
            }
        }
        #endregion Type Class Properties

        #region PropertyChanged Event
        public event PropertyChangedEventHandler PropertyChanged;
 
        // Create the OnPropertyChanged method to raise the event 
        public void OnPropertyChanged(string property)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(property));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot make the invocation fail.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, e);
        }
        #endregion PropertyChanged Event

        #region Set Event Type
        /// <summary>
        /// Each enum member's description is compared with the stored name, and a matching member
        /// sets eve_type. If no description matches, such as for "-", eve_type keeps its value from
        /// new EventType(). Distances are scaled back by 1000, so 2.5 becomes 2500.
        /// </summary>
        internal SOR.EventType GetEventType()
        {
            SOR.EventType pEvent = new SOR.EventType();
            foreach (EventNameType type in Enum.GetValues(typeof(EventNameType)))
            {
                if (StringEnum.ToDescription(type) == _eventname)
                {
                    pEvent.eve_type = (int)type;
                }
            }            
            pEvent.event_mt = _distance * 1000;
            pEvent.end_mt = _distance_end * 1000;
            pEvent.atten_coeff = _slope;
            pEvent.loss = _loss;
            pEvent.reflectance = _reflect;
            return pEvent;
        }
        #endregion Set Event Type
    }
}
