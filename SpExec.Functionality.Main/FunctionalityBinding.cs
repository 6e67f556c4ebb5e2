using System;

namespace SpExec.Functionality.Main
{
    /// <summary>
    /// Binds a functionality to the action that carries it out. Its FunctionalityID is the functionality's name
    /// (the key of its text in the program's resources) followed by a unique 33-character suffix.
    /// </summary>
    public class FunctionalityBinding
    {
        private readonly Action _execute;

        public FunctionalityBinding(string name, Action execute)
        {
            FunctionalityID = name + "_" + Guid.NewGuid().ToString("N");
            _execute = execute;
        }

        public string FunctionalityID { get; private set; }

        public void Execute()
        {
            _execute();
        }

        /// <summary>
        /// A binding of the same functionality to the same action.
        /// </summary>
        public FunctionalityBinding Clone()
        {
            return (FunctionalityBinding)MemberwiseClone();
        }
    }
}
