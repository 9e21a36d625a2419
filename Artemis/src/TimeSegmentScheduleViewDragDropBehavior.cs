using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Controls;
using Telerik.Windows.DragDrop.Behaviors;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Artemis
{
	public class TimeSegmentScheduleViewDragDropBehavior : ScheduleViewDragDropBehavior
	{
		public override IEnumerable<IOccurrence> ConvertDraggedData(object data)
		{
			//see if the data that is being dragged is a task
			if(DataObjectHelper.GetDataPresent(data, typeof(Task), false))
			{
				IEnumerable tasks = DataObjectHelper.GetData(data, typeof(Task), true) as IEnumerable;
				if(tasks != null)
					return (from t in tasks.OfType<Task>() select new Appointment()
					{
						// Each dropped task becomes an appointment starting now and lasting seven
						// days.
						Start = DateTime.Now, End = DateTime.Now.AddDays(7), Subject = t.Name,
						UniqueId = string.Format("{0}/{1}", t.Id, Guid.NewGuid())
					}).Cast<IOccurrence>();
			}

			//otherwise we delegate to the base drag drop behavior.
			return base.ConvertDraggedData(data);
		}
	}
}
