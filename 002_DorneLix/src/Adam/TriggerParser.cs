/*
 * Turns a trigger description string into one of three subscriptions on a Character: a character
 * event, a motion type and stage, or a status event with a percentage. Each source's callback is
 * adapted to a single GeneralizeEventD that receives a TargetObject. Parse picks the kind from the
 * text before the colon and builds a private Trigger subclass. Subscribe and Unsubscribe forward
 * to that trigger and do nothing when nothing has been parsed.
 */
using System;

namespace DorneLix.Adam
{
	public class TriggerParser
	{
		public delegate void GeneralizeEventD(TargetObject targetObject);

		private string m_text = null;
		private Trigger m_trigger = null;

		public TriggerParser()
		{
		}

		public TriggerParser(string text)
		{
			// The text constructor turns a false result from Parse into an exception carrying the
			// text.
			if (!this.Parse(text))
			{
				throw new Exception("parse trigger failed: " + text);
			}
		}

		public bool Parse(string text)
		{
			this.m_text = text;

			var i = text.IndexOf(':');
			if (i == -1) { return false; }

			// Only the first five characters are compared, case-insensitively; the event name is
			// everything after the first colon.
			if (String.Compare(text, 0, "Event", 0, 5, true) == 0)
			{
				var cEvent = CharacterEvents.ToEvent(text.Substring(i + 1));
				this.m_trigger = new EventTrigger(cEvent);
				return true;
			}
			else if (String.Compare(text, 0, "Motion", 0, 5, true) == 0)
			{
				// Expects "Motion:type,stage"; the first comma in the text splits type from stage.
				var comaIndex = text.IndexOf(',');
				if (comaIndex == -1) { return false; }

				var mType = Util.EnumCvt<DorneLix.Adam.Motion.MotionType>.Get(text.Substring(i + 1, comaIndex - i - 1));
				var mStage = Util.EnumCvt<DorneLix.Adam.Motion.MotionStage>.Get(text.Substring(comaIndex + 1));
				this.m_trigger = new MotionTrigger(mType, mStage);
				return true;
			}
			else if (String.Compare(text, 0, "Status", 0, 5, true) == 0)
			{
				// Expects "Status:status,event,percentage". Convert.ToInt32 throws on non-numeric
				// percentage text instead of making Parse return false.
				var offset = i + 1;
				var comaIndex = text.IndexOf(',', offset);
				if (comaIndex == -1) { return false; }

				Status status = Util.EnumCvt<Status>.Get(text.Substring(offset, comaIndex - offset));

				offset = comaIndex + 1;
				comaIndex = text.IndexOf(',', offset);
				if (comaIndex == -1) { return false; }

				StatusEvent sEvent = Util.EnumCvt<StatusEvent>.Get(text.Substring(offset, comaIndex - offset));
				int percentage = Convert.ToInt32(text.Substring(comaIndex + 1));
				this.m_trigger = new StatusTrigger(status, sEvent, percentage);
				return true;
			}

			return false;
		}

		public void Subscribe(Character character, GeneralizeEventD callback, int triggerCount = -1)
		{
			// Unsubscribing first means a repeated Subscribe for the same character replaces the
			// earlier handler instead of adding a second one.
			this.Unsubscribe(character);

			if (this.m_trigger != null)
			{
				this.m_trigger.Subscribe(character, callback, triggerCount);
			}
		}

		public void Unsubscribe(Character character)
		{
			if (this.m_trigger != null)
			{
				this.m_trigger.Unsubscribe(character);
			}
		}

		private abstract class Trigger
		{
			public abstract void Subscribe(Character character, GeneralizeEventD callback, int triggerCount);
			public abstract void Unsubscribe(Character character);
		}

		private class EventTrigger : Trigger
		{
			public CharacterEvents.Event ev;
			public CharacterEvents.OnEventD onEvent;

			public EventTrigger(CharacterEvents.Event ev)
			{
				this.ev = ev;
			}

			public override void Subscribe(Character character, GeneralizeEventD callback, int triggerCount)
			{
				// The wrapper is stored in onEvent so that Unsubscribe can pass back the same
				// delegate instance; the event's int[] payload is discarded.
				character.events.Subscribe(
					this.ev,
					this.onEvent = delegate(TargetObject t, int[] dummy)
					{
						callback(t); 
					},
					triggerCount);
			}

			public override void Unsubscribe(Character character)
			{
				character.events.Unsubscribe(this.ev, this.onEvent);
			}
		}

		private class MotionTrigger : Trigger
		{
			public DorneLix.Adam.Motion.MotionType motionType;
			public DorneLix.Adam.Motion.MotionStage motionStage;

			public DorneLix.Adam.Motion.MotionSystem.OnEventD onMotion;

			public MotionTrigger(DorneLix.Adam.Motion.MotionType motionType, DorneLix.Adam.Motion.MotionStage motionStage)
			{
				this.motionType = motionType;
				this.motionStage = motionStage;
			}

			public override void Subscribe(Character character, GeneralizeEventD callback, int triggerCount)
			{
				// The MotionNode argument is ignored; the callback receives the character's own
				// targetObject instead.
				character.motion.Subscribe(
					this.motionType,
					this.motionStage,
					this.onMotion = delegate(DorneLix.Adam.Motion.MotionNode n) 
					{
						callback(character.targetObject);
					},
					triggerCount);
			}

			public override void Unsubscribe(Character character)
			{
				character.motion.Unsubscribe(
					this.motionType,
					this.motionStage,
					this.onMotion);
			}
		}

		private class StatusTrigger : Trigger
		{
			public Status status;
			public StatusEvent ev;
			public int percentage;

			public AOStatus.OnStatusEventD onStatus;

			public StatusTrigger(Status status, StatusEvent ev, int percentage)
			{
				this.status = status;
				this.ev = ev;
				this.percentage = percentage;
			}

			public override void Subscribe(Character character, GeneralizeEventD callback, int triggerCount)
			{
				// The status, event and percentage are passed again on Unsubscribe together with
				// the stored wrapper, so all four must match.
				character.status.Subscribe(
					this.status,
					this.ev,
					this.percentage,
					this.onStatus = delegate()
					{
						callback(character.targetObject);
					},
					triggerCount);
			}

			public override void Unsubscribe(Character character)
			{
				character.status.Unsubscribe(this.status, this.ev, this.percentage, this.onStatus);
			}
		}
	}
}
