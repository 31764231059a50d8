/*
 * Captures a queueable business object so it can be rebuilt later, either as a business object or
 * inside a form. The constructor records the business name, a session over the object's connection
 * and info system, the job id, a filled copy of its key, its document data set, and every property
 * marked with QueueableJobCustomDataAttribute. GetBusiness opens the session and creates a fresh
 * business by name. GetForm creates the form named by FormName. Both replay the captured data
 * through FillBS.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;

namespace BelriVel.Framework.BatchProcessing
{
    [Serializable]
    public class QueueableJobData
    {
        public QueueableJobData(IQueueableJob bs)
        {
            BusinessName = bs.DefinitionEntity.BusinessName;
            Session = Factory.Factory.CreateInstance<QueueableJobDataSession>(bs.ConnectionInstance,
                                                                               null,
                                                                               bs.ConnectionInstance, bs.InfoSystemInstance);
            JobEnqueuedId = bs.JobEnqueuedId;
            // The key is cloned and then each of its fields is overwritten with the business's
            // current value. The captured key therefore matches the object's data, not whatever
            // the key held before.
            CurrentKey = (BaseBusinessKey) bs.CurrentKey.Clone();
            foreach (string property in bs.CurrentKey)
            {
                CurrentKey[property] = bs.GetValue(property);
            }
            Data = bs.DocumentData;

            CustomData = new Dictionary<string, object>();
            // Only public properties are scanned, and values are stored by property name. FillBS
            // later writes each one back by that name, so every marked property needs a public
            // setter.
            foreach (var info in bs.GetType().GetProperties())
            {
                var attr = (QueueableJobCustomDataAttribute) Attribute.GetCustomAttribute(info, typeof (QueueableJobCustomDataAttribute));
                if (attr != null)
                    CustomData.Add(info.Name, info.GetValue(bs, null));
            }
        }

        public string BusinessName { get; set; }
        public string FormName { get; set; }
        public QueueableJobDataSession Session { get; set; }
        public BaseBusinessKey CurrentKey { get; set; }
        public Guid JobEnqueuedId { get; set; }
        public AlrilixDataSet Data { get; set; }
        public Dictionary<string, object> CustomData { get; set; }

        public IQueueableJob GetBusiness(Connection connection, InfoSystem infoSystem)
        {
            // The business is created over the session's own connection and info system.
            Session.Open();
            var bs = (IQueueableJob) Factory.Factory.CreateInstance(BusinessName, Session.Connection,
                                                                    null, Session.Connection, Session.InfoSystem);
            FillBS(bs);
            return bs;
        }

        private void FillBS(IQueueableJob bs)
        {
            // New resets the business before anything is copied in. The callback therefore sees
            // the job id, the data set and all custom values, and Modify comes last.
            bs.New();

            bs.JobEnqueuedId = JobEnqueuedId;

            // The business type must expose a public DocumentAlrilixDataSet property, or this call
            // fails.
            bs.GetType().GetProperty("DocumentAlrilixDataSet").SetValue(bs, Data, null);
            foreach (var property in CustomData.Keys)
            {
                bs.GetType().GetProperty(property).SetValue(bs, CustomData[property], null);
            }

            var cb = bs as IQueueableJobDataCallback;
            if (cb != null) cb.QueueableJobDataCallback();

            // Moves the business into its modified state through the state manager's current
            // state.
            bs.StateManager.CurrentBusinessState.Modify(bs.StateManager);
        }

        public Form GetForm(Connection connection, InfoSystem infoSystem, bool useCurrentKey = false)
        {
            var form =
                (Form)
                Factory.Factory.CreateInstance(FormName, connection, null, connection, infoSystem);

            // With the stored key, the form only calls ShowRead. Otherwise it opens a new record,
            // fills its business through FillBS and marks the form validated.
            if (useCurrentKey)
            {
                ((IUserInterface)form).ShowRead(CurrentKey);
            }
            else
            {
                ((IUserInterface)form).ShowNew();
                FillBS((IQueueableJob)((IUserInterface)form).BusinessStateFullInstance);
                ((IUserInterface)form).StateFormManager.Validated();
            }

            // The form is returned hidden. In both paths, the form's callback runs after the data
            // is in place.
            form.Visible = false;

            var cb = form as IQueueableJobDataCallback;
            if (cb != null) cb.QueueableJobDataCallback();

            return form;
        }
    }

    /// <summary>
    /// Marks the business properties whose values QueueableJobData captures and restores by name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class QueueableJobCustomDataAttribute : Attribute
    {
    }
}
