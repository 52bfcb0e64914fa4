/*
 * Holds one task-table row as bindable properties made of string selections, numeric parameters
 * stored as double, and boolean check states. Every setter stores its value and raises
 * PropertyChanged with the property name, except TaskStateSelectedValue, which raises it only when
 * the text differs. A row is built either from all nineteen values in one constructor call or
 * empty, and in the empty case only the task state has a non-default value. Nothing here is
 * validated or converted, so counts and indices arrive as doubles and any range rules belong to
 * callers.
 */
using System.ComponentModel;

namespace Resources
{
    public class TaskTableData:INotifyPropertyChanged
    {

        /// <summary>
        /// Assigns nineteen positional arguments through the setters. Several neighbouring
        /// parameters share a type (nextTask1, nextTask2 and nextTaskDelay are all double, and
        /// adcTriggerType and fbTriggerType are both strings), so a swap compiles without error. If
        /// taskState equals the default, no change event is raised for it.
        /// </summary>
        public TaskTableData(string taskNo, string taskState, double taskLoops, double sequenceLoops, double segmentNo, string idleWaveform,
            double dcValue, string enablingSignal, string abortingSignal, string jumpMode, string jumpDestination, double nextTask1, double nextTask2, double nextTaskDelay
            , bool loopWithTrigger, string adcTriggerType,string fbTriggerType, bool scaleEnabled, bool phaseEnabled)
        {
            TaskNo = taskNo;
            TaskStateSelectedValue = taskState;
            TaskLoopsParameter = taskLoops;
            SequenceLoopsParameter = sequenceLoops;
            SegmentNoParameter = segmentNo;
            IdleWaveformSelectedValue = idleWaveform;
            DcValueParameter = dcValue;
            EnablingSignalSelectedValue = enablingSignal;
            AbortingSignalSelectedValue = abortingSignal;
            JumpModeSelectedValue = jumpMode;
            JumpDestinationSelectedValue = jumpDestination;
            NextTask1Parameter = nextTask1;
            NextTask2Parameter = nextTask2;
            NextTaskDelayParameter = nextTaskDelay;
            IsLoopWithTriggerChecked = loopWithTrigger;
            AdcTriggerTypeSelectedValue = adcTriggerType;
            FBTriggerTypeSelectedValue = fbTriggerType;
            IsScaleEnabledChecked = scaleEnabled;
            IsPhaseEnabledChecked = phaseEnabled;

        }
        /// <summary>
        /// Leaves every string except the task state null, every number at 0 and every check state
        /// false; callers fill in the rest through the properties.
        /// </summary>
        public TaskTableData() { }
        private string taskNo;
        public string TaskNo
        {
            get { return taskNo; }
            set { taskNo = value; OnPropertyChanged("TaskNo"); }
        }
        /// <summary>
        /// Defaults to "SINGLE", so a row from the parameterless constructor already has a state
        /// selected.
        /// </summary>
        private string taskState = "SINGLE";
        public string TaskStateSelectedValue
        {
            get { return taskState; }
            set
            {
                // Uses ordinal string comparison, so selecting "SINGLE" again raises no event,
                // unlike the other setters.
                if (taskState != value)
                {
                    taskState = value;
                    OnPropertyChanged("TaskStateSelectedValue");
                }
            }
        }
        /// <summary>
        /// Stored as a double although it holds a loop count, so a fractional value such as 2.5 is
        /// kept exactly as given because nothing rounds it here.
        /// </summary>
        private double taskLoops;
        public double TaskLoopsParameter
        {
            get { return taskLoops; }
            set { taskLoops = value; OnPropertyChanged("TaskLoopsParameter"); }
        }
        private double sequenceLoops;
        public double SequenceLoopsParameter
        {
            get { return sequenceLoops; }
            set { sequenceLoops = value; OnPropertyChanged("SequenceLoopsParameter"); }
        }
        /// <summary>
        /// Also a double, and nothing here rounds it or checks its range.
        /// </summary>
        private double segmentNo;
        public double SegmentNoParameter
        {
            get { return segmentNo; }
            set { segmentNo = value; OnPropertyChanged("SegmentNoParameter"); }
        }
        private string idleWaveform;
        public string IdleWaveformSelectedValue
        {
            get { return idleWaveform; }
            set { idleWaveform = value; OnPropertyChanged("IdleWaveformSelectedValue"); }
        }
        private double dcValue;
        public double DcValueParameter
        {
            get { return dcValue; }
            set { dcValue = value; OnPropertyChanged("DcValueParameter"); }
        }
        private string enablingSignal;
        public string EnablingSignalSelectedValue
        {
            get { return enablingSignal; }
            set { enablingSignal = value; OnPropertyChanged("EnablingSignalSelectedValue"); }
        }
        private string abortingSignal;
        public string AbortingSignalSelectedValue
        {
            get { return abortingSignal; }
            set { abortingSignal = value; OnPropertyChanged("AbortingSignalSelectedValue"); }
        }
        private string jumpMode;
        public string JumpModeSelectedValue
        {
            get { return jumpMode; }
            set { jumpMode = value; OnPropertyChanged("JumpModeSelectedValue"); }
        }
        private string jumpDestination;
        public string JumpDestinationSelectedValue
        {
            get { return jumpDestination; }
            set { jumpDestination = value; OnPropertyChanged("JumpDestinationSelectedValue"); }
        }
        /// <summary>
        /// The two next-task numbers and the delay are independent doubles; this class does not
        /// relate them to TaskNo, which is stored as a string.
        /// </summary>
        private double nextTask1;
        public double NextTask1Parameter
        {
            get { return nextTask1; }
            set { nextTask1 = value; OnPropertyChanged("NextTask1Parameter"); }
        }
        private double nextTask2;
        public double NextTask2Parameter
        {
            get { return nextTask2; }
            set { nextTask2 = value; OnPropertyChanged("NextTask2Parameter"); }
        }
        private double nextTaskDelay;
        public double NextTaskDelayParameter
        {
            get { return nextTaskDelay; }
            set { nextTaskDelay = value; OnPropertyChanged("NextTaskDelayParameter"); }
        }
        private bool isLoopWithTriggerChecked;
        public bool IsLoopWithTriggerChecked
        {
            get { return isLoopWithTriggerChecked; }
            set { isLoopWithTriggerChecked = value; OnPropertyChanged("IsLoopWithTriggerChecked"); }
        }
        private string adcTriggerType;
        public string AdcTriggerTypeSelectedValue
        {
            get { return adcTriggerType; }
            set { adcTriggerType = value; OnPropertyChanged("AdcTriggerTypeSelectedValue"); }
        }
        private string fbTriggerType;
        public string FBTriggerTypeSelectedValue
        {
            get { return fbTriggerType; }
            set { fbTriggerType = value; OnPropertyChanged("FBTriggerTypeSelectedValue"); }
        }
        private bool isScaleEnabledChecked;
        public bool IsScaleEnabledChecked
        {
            get { return isScaleEnabledChecked; }
            set { isScaleEnabledChecked = value; OnPropertyChanged("IsScaleEnabledChecked"); }
        }
        private bool isPhaseEnabledChecked;
        public bool IsPhaseEnabledChecked
        {
            get{ return isPhaseEnabledChecked; }
            set { isPhaseEnabledChecked = value; OnPropertyChanged("IsPhaseEnabledChecked"); }
        }
        /// <summary>
        /// Handlers receive the row itself as sender, so one shared handler can tell which row
        /// changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
