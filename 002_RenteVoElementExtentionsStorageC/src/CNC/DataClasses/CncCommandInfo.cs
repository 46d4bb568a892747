/*
 * Holds one CNC command together with its code, its dimension from the start or end, its length
 * and its tolerance, and raises PropertyChanged after every property setter stores a value so
 * bound views can refresh.
 */
using System.ComponentModel;



namespace RenteVo.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        private double commandLength;
        private double dimensionFromStartEnd;
        private double commandTolerance;
        private string commandCode = "";


        /// <summary>
        /// Leaves the command at its default, the three numbers at zero and the code empty, for
        /// callers that fill properties afterwards.
        /// </summary>
        public CncCommandInfo() { }


        /// <summary>
        /// Writes the fields directly, so no PropertyChanged events fire during construction; the
        /// arguments pass length before tolerance.
        /// </summary>
        public CncCommandInfo(CncCommand command,
            string commandCode,
            double dimensionFromStartEnd,
            double commandLength,
            double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }
        /// <summary>
        /// Each setter raises the event even when the new value equals the old one.
        /// </summary>
        public CncCommand Command { get => command; set { command = value; OnPropertyChanged(nameof(Command)); } }
        public string CommandCode { get => commandCode; set { commandCode = value; OnPropertyChanged(nameof(CommandCode)); } }
        public double DimensionFromStartEnd { get => dimensionFromStartEnd; set { dimensionFromStartEnd = value; OnPropertyChanged(nameof(DimensionFromStartEnd)); } }
        public double CommandTolerance { get => commandTolerance; set { commandTolerance = value; OnPropertyChanged(nameof(CommandTolerance)); } }
        public double CommandLength { get => commandLength; set { commandLength = value; OnPropertyChanged(nameof(CommandLength)); } }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call skips raising when no handler is subscribed.
        /// </summary>
        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
