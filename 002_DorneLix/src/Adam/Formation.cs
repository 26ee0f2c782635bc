/*
 * Holds the editable parameters for a four-slot formation shape and turns them into four world
 * positions relative to this object's transform. Only the fields of the current shape are used and
 * serialized. Serialize and Deserialize copy those fields to and from a telrelor.Formation data
 * object.
 */
using System;
using UnityEngine;
using telrelor;

namespace DorneLix.Adam {
    public class Formation : MonoBehaviour {
        [Serializable]
        public class Line {
            public float spacing = 1f;
        }

        [Serializable]
        public class Rectangle {
            public float xSpacing = 1f;
            public float ySpacing = 1f;
        }

        [Serializable]
        public class Trapezoid {
            public float uBase = 1f;
            public float lBase = 2f;
            public float height = 1f;
        }

        [Serializable]
        public class Point {
            public Vector3 position;
        }

        public telrelor.Formation.Shape shape = telrelor.Formation.Shape.POINT;
        public Point point = new Point();
        public Line line = new Line();
        public Rectangle rectangle = new Rectangle();
        public Trapezoid trapezoid = new Trapezoid();
        /// <summary>
        /// Local offsets for FREE_POINT; Positions and Deserialize index this array, so it needs
        /// four entries.
        /// </summary>
        public Vector3[] freePts = new Vector3[] { Vector3.zero, Vector3.zero, Vector3.zero, Vector3.zero };

        /// <summary>
        /// Shapes without a case here return null.
        /// </summary>
        public Vector3[] Positions() {
            switch (shape) {
                case telrelor.Formation.Shape.FREE_POINT:
                    return CalcFreePoints();
                case telrelor.Formation.Shape.LINE:
                    return CalcLinePoints();
                case telrelor.Formation.Shape.RECTANGLE:
                    return CalcRectanglePoints();
                case telrelor.Formation.Shape.TRAPEZOID:
                    return CalcTrapezoidPoints();
                case telrelor.Formation.Shape.POINT:
                    return CalcPoint();
            }
            return null;
        }

        #region serializer

        /// <summary>
        /// Writes the shape and only that shape's parameters; the POINT case has no branch, so only
        /// the shape is stored for it.
        /// </summary>
        public telrelor.Formation Serialize() {
            telrelor.Formation data = new telrelor.Formation();
            data.shape = shape;
            switch (shape) {
                case telrelor.Formation.Shape.FREE_POINT:
                    for (int i = 0; i < freePts.Length; i++) {
                        var v = freePts[i];
                        data.free_pts.Add(new V3 { x = v.x, y = v.y, z = v.z });
                    }
                    break;
                case telrelor.Formation.Shape.LINE:
                    data.line_spacing = line.spacing;
                    break;
                case telrelor.Formation.Shape.RECTANGLE:
                    data.rectangle_x_spacing = rectangle.xSpacing;
                    data.rectangle_y_spacing = rectangle.ySpacing;
                    break;
                case telrelor.Formation.Shape.TRAPEZOID:
                    data.trapezoid_u_base = trapezoid.uBase;
                    data.trapezoid_l_base = trapezoid.lBase;
                    data.trapezoid_height = trapezoid.height;
                    break;
            }
            return data;
        }

        /// <summary>
        /// For FREE_POINT, data.free_pts must have at least as many entries as freePts.
        /// </summary>
        public void Deserialize(telrelor.Formation data) {
            shape = data.shape;
            switch (shape) {
                case telrelor.Formation.Shape.FREE_POINT:
                    for (int i = 0; i < freePts.Length; i++) {
                        var v = data.free_pts[i];
                        freePts[i] = new Vector3(v.x, v.y, v.z);
                    }
                    break;
                case telrelor.Formation.Shape.LINE:
                    line.spacing = data.line_spacing;
                    break;
                case telrelor.Formation.Shape.RECTANGLE:
                    rectangle.xSpacing = data.rectangle_x_spacing;
                    rectangle.ySpacing = data.rectangle_y_spacing;
                    break;
                case telrelor.Formation.Shape.TRAPEZOID:
                    trapezoid.uBase = data.trapezoid_u_base;
                    trapezoid.lBase = data.trapezoid_l_base;
                    trapezoid.height = data.trapezoid_height;
                    break;
            }
        }

        #endregion

        #region calculator

        /// <summary>
        /// Converts each local offset into world space, so the points move and rotate with the
        /// object.
        /// </summary>
        private Vector3[] CalcFreePoints() {
            var positions = new Vector3[4];
            for (int i = 0; i < positions.Length; i++)
                positions[i] = transform.TransformPoint(freePts[i]);
            return positions;
        }

        /// <summary>
        /// Places the four slots along local +x at 0, s, 2s and 3s; for example, spacing 1.5 gives
        /// x = 0, 1.5, 3 and 4.5.
        /// </summary>
        private Vector3[] CalcLinePoints() {
            var positions = new Vector3[4];
            for (int i = 0; i < 4; i++)
                positions[i] = transform.TransformPoint(new Vector3(i * line.spacing, 0f, 0f));
            return positions;
        }

        /// <summary>
        /// Corners in the local XZ plane that extend toward +x and -z, in the order front-left,
        /// front-right, back-right, back-left.
        /// </summary>
        private Vector3[] CalcRectanglePoints() {
            return new Vector3[] {
                transform.TransformPoint(new Vector3(0f, 0f, 0f)),
                transform.TransformPoint(new Vector3(rectangle.xSpacing, 0f, 0f)),
                transform.TransformPoint(new Vector3(rectangle.xSpacing, 0f, -rectangle.ySpacing)),
                transform.TransformPoint(new Vector3(0f, 0f, -rectangle.ySpacing))
            };
        }

        /// <summary>
        /// The upper base runs from 0 to uBase at z = 0. The lower base is centred under it at z =
        /// -height. For example, uBase 1 and lBase 2 put the lower corners at x = 1.5 and x = -0.5.
        /// </summary>
        private Vector3[] CalcTrapezoidPoints() {
            var positions = new Vector3[4];
            positions[0] = transform.TransformPoint(Vector3.zero);
            positions[1] = transform.TransformPoint(new Vector3(trapezoid.uBase, 0f, 0f));
            positions[2] = transform.TransformPoint(new Vector3((trapezoid.uBase + trapezoid.lBase) / 2, 0f, -trapezoid.height));
            positions[3] = transform.TransformPoint(new Vector3((trapezoid.uBase - trapezoid.lBase) / 2, 0f, -trapezoid.height));
            return positions;
        }

        /// <summary>
        /// Every slot gets the same world position.
        /// </summary>
        private Vector3[] CalcPoint() {
            var positions = new Vector3[4];
            for (int i = 0; i < 4; i++)
                positions[i] = transform.TransformPoint(point.position);
            return positions;
        }

        #endregion
    }
}
