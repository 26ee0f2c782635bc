namespace DorneLix.Adam
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// An area of the selector table, laid in a reference transform's local space (x right,
	/// z forward, on the ground): a circle, a sector opening forward, or a rectangle. Its centre may
	/// sweep from one point to another over the selector's duration, and a target touches it when
	/// its body circle overlaps the area at that time. speed scales how fast a detect phase runs
	/// through the duration; simulateTimer is the time the running phase has reached.
	/// </summary>
	public class Selector
	{
		public enum ShapeType
		{
			Circle,
			Sector,
			Rect,
		}

		/// <summary>
		/// A point moving at even speed from start to end over duration; before 0 and after the
		/// duration it stays at its ends.
		/// </summary>
		public class Vector3Curve
		{
			public Vector3 start;
			public Vector3 end;
			public float duration;

			public Vector3 Evaluate(float time)
			{
				return duration > 0f ? Vector3.Lerp(start, end, time / duration) : start;
			}
		}

		/// <summary>
		/// radius is the circle's and the sector's radius and half the rectangle's length; angle
		/// is the sector's full opening in degrees; width the rectangle's. scale sizes the area.
		/// </summary>
		public class Shape
		{
			public ShapeType type;
			public Vector3Curve center = new Vector3Curve();
			public float radius;
			public float angle;
			public float width;

			public bool Collide(float time, Vector3 point, float bodyRadius, float scale)
			{
				Vector3 offset = point - center.Evaluate(time);
				offset.y = 0f;
				float r = radius * scale;
				switch (type)
				{
					case ShapeType.Circle:
						return offset.magnitude <= r + bodyRadius;
					case ShapeType.Sector:
						if (offset.magnitude > r + bodyRadius)
							return false;
						// A body over the apex touches the sector whatever its direction.
						return offset.magnitude <= bodyRadius || Vector3.Angle(Vector3.forward, offset) <= angle * 0.5f;
					default:
						return Mathf.Abs(offset.x) <= width * scale * 0.5f + bodyRadius && Mathf.Abs(offset.z) <= r + bodyRadius;
				}
			}
		}

		public int id;
		public Shape shape;
		public float duration;
		/// <summary>
		/// Seconds between detects of a phase; negative uses the system's default.
		/// </summary>
		public float detectRelex = -1f;
		public float speed = 1f;
		public float simulateTimer;

		/// <summary>
		/// A new selector from its record; throws for an id the table does not have.
		/// </summary>
		public static Selector Create(int id)
		{
			var record = TableManager.Instance.selector_.GetRecord(id);
			if (null == record)
				throw new Exception("selector record doesn't exist: " + id);

			var selector = new Selector();
			selector.id = id;
			selector.duration = record.duration;
			selector.detectRelex = record.detect_relax;

			var shape = new Shape();
			shape.type = (ShapeType)record.shape;
			shape.radius = record.radius;
			shape.angle = record.angle;
			shape.width = record.width;
			shape.center.start = Point(record.center, 0);
			shape.center.end = record.center.Count >= 6 ? Point(record.center, 3) : shape.center.start;
			shape.center.duration = record.duration;
			selector.shape = shape;
			return selector;
		}

		static Vector3 Point(List<float> values, int index)
		{
			return values.Count >= index + 3 ? new Vector3(values[index], values[index + 1], values[index + 2]) : Vector3.zero;
		}

		/// <summary>
		/// Whether a body of radius at position (world space) touches the area laid on reference at
		/// time. A scale of 0 or less is 1.
		/// </summary>
		public bool Collide(float time, Vector3 position, float radius, Transform reference, float scale)
		{
			if (null == shape)
				return false;
			return shape.Collide(time, reference.InverseTransformPoint(position), radius, scale > 0f ? scale : 1f);
		}

		/// <summary>
		/// Draws the area at time (the running phase's time when time is negative) in the editor.
		/// </summary>
		public void OnDrawGizmosSelected(Transform reference, float time = -1f)
		{
			if (null == shape)
				return;
			if (time < 0f)
				time = simulateTimer;
			Gizmos.DrawSphere(reference.TransformPoint(shape.center.Evaluate(time)), shape.radius);
		}
	}
}
