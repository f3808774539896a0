/*
 * Exposes a Person model's names, email and birth date as properties for binding, and offers two
 * commands: one opens a small Windows Forms window titled with a running counter, the other
 * publishes a Message through an event aggregator. The constructor creates the model, so the
 * properties can be used right after construction. EventAggregator has to be assigned before
 * ShowMessage runs.
 */
using System;
using DorlaTo.Platform.Core.MVVM;
using DorlaTo.Core.Models;
using System.Windows.Forms;
using DorlaTo.Platform.Core.Command;
using DorlaTo.Platform.Core;
using DorlaTo.Platform.ICore;

namespace DorlaTo.Core.VModel
{
    public class TestViewModel: ViewModel, IEventPublisher
    {
        /// <summary>
        /// This counter is shared by every window that ShowNotification opens, and it is
        /// incremented after its value goes into the title, so the first window shows 0.
        /// </summary>
        int count = 0;
        #region Properties

        /// <summary>
        /// The second attribute names FullName, a getter-only property read from the same model.
        /// </summary>
        [Notify]
        [Notify("FullName")]
        public string FirstName
        {
            get { return Model.FirstName; }
            set { Model.FirstName = value; }
        }
        [Notify]
        [Notify("FullName")]
        public string LastName
        {
            get { return Model.LastName; }
            set { Model.LastName = value; }
        }
        [Notify]
        public string Email
        {
            get { return Model.Email; }
            set { Model.Email = value; }
        }
        [Notify]
        public DateTime BirthDate
        {
            get { return Model.BirthDate; }
            set { Model.BirthDate = value; }
        }
        public string FullName
        {
            get { return Model.FullName; }
        }

        public ICommand ShowNotification
        {
            get
            {
                // A new command is built each time this property is read, and its predicate always
                // returns true.
                return new ActionCommand("save", ()=>true, () =>
                {
                    Form ui = new Form(); 
                    ui.Name = "test";
                    // The title is the form's hash code, a colon, then the counter, so successive
                    // windows end in ":0", then ":1".
                    ui.Text = ui.GetHashCode().ToString() + ":" + count++;
                    ui.Size = new System.Drawing.Size(100,200);
                    ui.Show();
                });
            }
        }
        public ICommand ShowMessage
        {
            get
            {
                return new ActionCommand("message", () => true, () =>
                {
                    Message message = new Message();
                    message.Data = "test data";
                    this.EventAggregator.Publish(message);  
                });
            }
        }
        #endregion Properties
        public IEventAggregator EventAggregator { get; set; }
        public TestViewModel():base()
        {
            // Every property reads or writes Model, so it has to exist before any binding touches
            // them.
            this.Model = new Person();
            Model.BirthDate = DateTime.Now;
        }
    }
    public class Message
    {
        public string Data { get; set; }
    }
}
