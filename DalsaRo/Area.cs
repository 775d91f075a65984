using System;

using FenreRia.Math.Geometry3D;
using FenreRia.Math;

using System.Collections.Generic;
using System.Collections;
using FenreRia;

namespace DalsaRo
{
	/// <summary>
	/// Контур
	/// </summary>
	[Serializable]
	public class Area : IArea, IPlane, IGeometry, IContainer<IPoint>, IEnumerable, IComparer<IPoint>
	{
		/// <summary>
		/// Vertex list of the contour. It is created empty on first read, so Polygon never returns
		/// null.
		/// </summary>
		private Polygon polygon;

		private Plane plane;

		//Выделен или нет
		private bool isSelected;

		//Идентификатор
		private int id;

		//конструктор
		public Area() { }

		/// <summary>
		/// Глубокая копия
		/// </summary>
		public Area(Area inArea)
		{
			// Each vertex is copied into a new Point and goes through Add, so duplicate vertices
			// of the source are dropped in the copy.
			foreach (IPoint p in inArea)
				Add(new Point(p));

		}

		/// <summary>
		/// Контур
		/// </summary>
		 public Polygon Polygon
		{
	 		get
			{
				if (polygon == null) polygon = new Polygon();
				return polygon;
			}
			set { polygon = value; }
		}

		#region SubConstructs
		/// <summary>
		/// Плоскость контура
		/// </summary>
		public Plane Plane
		{
			// The plane is rebuilt from the first three vertices on every read. With fewer than
			// three vertices the last stored or assigned plane is returned, which may be null.
			get
			{
				if (Polygon.Count>=3)
				{
					Vector3F v1 = new Vector3F(
						(float)Polygon[0].X,
						(float)Polygon[0].Y,
						(float)Polygon[0].Z);
					Vector3F v2 = new Vector3F(
						(float)Polygon[1].X,
						(float)Polygon[1].Y,
						(float)Polygon[1].Z);
					Vector3F v3 = new Vector3F(
						(float)Polygon[2].X,
						(float)Polygon[2].Y,
						(float)Polygon[2].Z);

					plane = new Plane(v1, v2, v3);
				}
				return plane;
			}
			set
			{
				plane = value;
			}
		}

		/// <summary>
		/// Нормаль к плоскости
		/// </summary>
		public Vector3F normal
		{
			get { return Plane.Normal; }
			// Writes to the stored plane field without rebuilding it first, so it acts on whatever
			// the last read of Plane or the last assignment left there.
			set { plane.Normal = value; }
		}

		/// <summary>
		/// Расстояние начала координат до плоскости
		/// </summary>
		public float Constant
		{
			// Reads the stored field rather than Plane, so it is only current after Plane has been
			// read at least once.
			get { return plane.Constant; }
			set { plane.Constant = value; }
		}
		#endregion

		/// <summary>
		/// Содержит ли эта область точки начала и конца линии line
		/// </summary>
		/// <param name="line">Линия</param>
		/// <returns>Истина - содержит / ложь - не содержит</returns>
		public bool containsLine(ILine line)
		{
			IPoint p1 = line.SNode;
			IPoint p2 = line.ENode;
			bool b1 = this.containsPointClose(p1);
			bool b2 = this.containsPointClose(p2);
			return b1 & b2;
		}

		/// <summary>
		/// Является ли эта область параллельной линии line
		/// </summary>
		/// <param name="line">Линия</param>
		/// <returns>Истина - является / ложь - не является</returns>
		public bool isParallel(ILine line)
		{
			// The dot product is not normalised, so the 0.001 tolerance scales with the length of
			// line.Direction and of the normal.
			if (Math.Abs(Vector3D.DotProduct(line.Direction, (Vector3D)this.normal)) < 0.001)
				return true;
			else
				return false;
		}

		#region Пересечения
		/* Разница между пересечением линии с областью и самой области:
		 * лиини и сама область это как бы бесконечные объекты с отношении друг к другу:
		 * линия имеет направление в пространстве и бесконечна в обоих направлениях,
		 * область может быть вогнутной или даже невыпуклой, не ровной по форме.
		 * Сечение плоскости с областью - прямая, а с линией - только точка.
		 * Таким образом нам важны оба направления (от одной линии к другой и наоборот)
		 * ТакЖе требуются разные методы для пересечения с перекрытием и с среди начала и конца двух областей.
		 */

		/// <summary>
		/// Пересечение области с линией - С оценкой результата относительно типа пересечения
		/// </summary>
		/// <param name="line">Линия</param>
		/// <param name="type">Тип пересечения</param>
		/// <returns>Точка пересечения линии с областью</returns>
		public IPoint intersectsLine(ILine line, ref TYPE_OF_INTERSECTION type)
		{
			// The plane is given the line's two end nodes. The type it reports is what every
			// caller branches on.
			type = this.Plane.IsIntersection((Vector3F)line.SNode.V, (Vector3F)line.ENode.V);

			if (type == TYPE_OF_INTERSECTION.PARALLEL)
				return null;
			else
			{
				Vector3F point = this.Plane.GetIntersection((Vector3F)line.SNode.V, (Vector3F)line.ENode.V);
				return new Point(point.X, point.Y, point.Z);
			}
 
		}
		/// <summary>
		/// Пересекается ли линия с областью - внимание! данная функция возвращает истину, если линия пересекает 
		/// какой-нибудь сегмент контура области или сама область лежит в одной плоскости с линией
		/// </summary>
		/// <param name="line">линия</param>
		/// <param name="type">тип пересечения - см. <see cref="PolyLine{Line}.LineIntersects"/> и <see cref="Area.intersectsLine"/></param>
		/// <param name="intersection">точка пересечения</param>
		public bool AnyIntersectionWithLine(ILine line, ref TYPE_OF_INTERSECTION type, ref IPoint intersection)
		{
			// Must run first, because it sets type. For a PARALLEL result p1 is null, and
			// containsPointClose(null) returns false.
			IPoint p1 = this.intersectsLine(line, ref type);

			intersection = null;

			// When the line lies in the plane, a single plane point means nothing. The test uses
			// both ends being inside, or any crossing with a contour edge.
			if (type == TYPE_OF_INTERSECTION.PARALLEL_COINCIDENT)
			{
				intersection = null;
				bool b1 = this.containsPointClose(line.SNode);
				bool b2 = this.containsPointClose(line.ENode);
				bool b3 = b1 & b2;

				IList<IPoint> iList = this.Polygon.LineIntersects(line);
				if (iList.Count >= 1 || b3)
					return true;
				else
					return false;
			}
			else
			{
				bool result = this.containsPointClose(p1);
				if (result)
					intersection = p1;
				
				return result;
				
			}
		}

		/// <summary>
		/// Пересекается ли линия с областью - См. примичание в описании <see cref="Area.AnyIntersectionWithLine"/>.
		/// </summary>
		/// <param name="line">линия</param>
		/// <param name="type">тип пересечения - см. <see cref="PolyLine{Line}.LineIntersects"/> и <see cref="Area.intersectsLine"/></param>
		/// <returns>Точка пересечения - если она одна и пренадлежит контуру и лиии одновременно, если не одна, или не пренадлежит - возвращает null</returns>
		public IPoint TrulyIntersectsLine(ILine line, ref TYPE_OF_INTERSECTION type)
		{
			IPoint p1 = this.intersectsLine(line, ref type);
			
			// In-plane case: the result is a point only when the line crosses the contour exactly
			// once and neither end is strictly inside.
			if (type == TYPE_OF_INTERSECTION.PARALLEL_COINCIDENT)
			{
				bool b1 = this.containsPointOpen(line.SNode);
				bool b2 = this.containsPointOpen(line.ENode);
				bool b3 = b1 | b2;

				IList<IPoint> iList = this.Polygon.LineIntersects(line);
				if (iList.Count == 1 && !b3)
					return iList[0];
				else
					return null;
			}
			else
			{
				// For a PARALLEL result p1 is null, so this yields null as well.
				if (this.containsPointClose(p1))
					return p1;
				else 
					return null;

			}
			
		}

		/// <summary>
		/// Пересечение линии плоскости, которой принадлежит область
		/// </summary>
		/// <param name="line">Линия</param>
		/// <returns>Точка пересечения линии с областью</returns>
		public IPoint intersectsPlane(ILine line)
		{
			// Unlike intersectsLine, the type is not checked here, so the result for a line
			// parallel to the plane depends on Plane.GetIntersection.
			Vector3F point =
				this.Plane.GetIntersection((Vector3F)line.SNode.V, (Vector3F)line.ENode.V);

			return new Point(point.X, point.Y, point.Z);

		}
		#endregion

		/// <summary>
		/// Дистанция до области 
		/// </summary>
		/// <param name="point">Точка, расстояние от которой до области нужно.</param>
		public double distancePoint(IPoint point)
		{
			return Plane.GetDistanceToPlane((Vector3F)point.V);

		}

		/// <summary>
		/// Дистанция до линии, параллельной плоскости области.
		/// Для непараллельной линии возвращается -1.
		/// </summary>
		/// <param name="line">Линия, расстояние от которой до области нужно.</param>
		public double distanceLine(ILine line)
		{
			// -1 marks a line that is not parallel. Real distances returned by distancePoint are
			// never negative... only if GetDistanceToPlane is unsigned, so callers should test for
			// -1 exactly.
			if (this.isParallel(line))
				return distancePoint(line.SNode);
			else
				return -1;
		}

		/// <summary>
		/// Проекция линии на область
		/// </summary>
		/// <param name="line">Линию, которую нужно спроектировать на область</param>
		public ILine projectedLine(ILine line)
		{
			ILine resultLine = new Line();

			resultLine.SNode = projectedPoint(line.SNode);
			resultLine.ENode = projectedPoint(line.ENode);

			return resultLine;
		}

		/// <summary>
		/// Проекция точки на плоскость области
		/// </summary>
		/// <param name="point">Точку, которую нужно спроектировать на плоскость области</param>
		public IPoint projectedPoint(IPoint point)
		{
			double distance;
			Vector3F v1, v2;
			IPoint p;
			try
			{
				// The signed distance is negated. v1 is then the point mirrored across the plane,
				// so the segment from v1 to the point always straddles the plane.
				distance = -this.Plane.GetDistanceToPlane((Vector3F)point.V);
			
				v1 = (Vector3F)point.V + (float)(distance * 2) * this.plane.Normal;
				
				// Points within 0.01 of the plane are returned as the same object, not as a copy.
				if (Math.Abs(distance)<0.01)
				{
					p = (Point)point;
				}
				else
				{
					v2 = plane.GetIntersection(v1, (Vector3F)point.V);
					p = (Point)(Vector3D)v2;
				}
			}
			catch
			{
				p = null;
			} 

			return p;
		}

		#region ICollection Members

		/// <summary>
		/// Добавление точки в область
		/// </summary>
		/// <param name="point">Точка, которая добавляется в область</param>
		virtual public bool Add(IPoint point)
		{
			// Duplicates, as judged by Polygon.Contains, are rejected and reported as false.
			if (!this.Polygon.Contains(point))
			{
				AddSorted(point);
				return true;
			}
			else
				return false;
		}

		private void AddSorted(IPoint point)
		{
			// A point lying strictly inside an edge i to i+1 is inserted between those two
			// vertices, so a point added on a side keeps the boundary order. The closing edge is
			// not tested, and such a point is appended at the end, which is the same position.
			for (int i = 0; i < this.Polygon.Count - 1; i++)
			{
				Line l = new Line(this.Polygon[i], this.Polygon[i + 1]);

				if (l.ContainsPointOpen(point))
				{
					this.Polygon.Insert(i + 1, point);
					return;
				}
			}

			this.Polygon.Add(point);
		}

		/// <summary>
		/// Удаление точки из области
		/// </summary>
		/// <param name="point">Точка, которая удаляется из области</param>
		virtual public bool Remove(IPoint point)
		{
			if (this.Polygon.Contains(point))
			{
				this.Polygon.Remove(point);
				return true;
			}
			else
				return false;
 		}

		/// <summary>
		/// Membership is decided by Polygon.Contains, which is also what Add and Remove use.
		/// </summary>
		virtual public bool Contains(IPoint point)
		{
			return Polygon.Contains(point);
		}

		virtual public int Count
		{
			get { return Polygon.Count; }
		}

		virtual public IPoint this[int i]
		{
			get {
				// Out-of-range reads return null instead of throwing, and out-of-range writes are
				// ignored.
				if (i>= 0 && i < this.Count)
					return Polygon[i];
				else
					return null;
			}
			set
			{
				if (i >= 0 && i < this.Count)
					Polygon[i] = value;
			}
		}
		#endregion
		 
		#region IEnumerable Members
		
		/// <summary>
		/// Получение перечислителя - для того чтобы иметь возможность разворачивать
		/// циклы "for each"
		/// </summary>
		/// <returns>Перечислитель</returns>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return Polygon.GetEnumerator();
		}

		#endregion

		#region IArea Members

		/// <summary>
		/// Выделен ли объект
		/// </summary>
		public bool IsSelected
		{
			get
			{
				return isSelected;
			}
			set
			{
				isSelected = value;
			}
		}

		/// <summary>
		/// Номер объекта
		/// </summary>
		public int Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		#endregion

		#region Other functions

		/// <summary>
		/// Создание спроектированнной на плоскость xy области для
		/// использования в других методах. Спроектированная область -
		/// массив точек, лежащих в одной плоскости, получена путем поворота каждой из точек вокруг осей
		/// Z и Y таким образом, чтобы область исходного многоугольника
		/// совпала с плоскостью XY.
		/// </summary>
		private Vector3D[] makeProjectedArea()
		{
			// Количество вершин
			int num = this.Count;
			// Fewer than three vertices gives null. GetArea indexes the result, so it needs at
			// least three vertices.
			if (num < 3)
				return null;

			// Инициализируем многоугольник поворота
			Vector3D[] spinnedNode = new Vector3D[num];
			// Точка, от которой не поворачиваем
			Vector3D fixedPoint = new Vector3D();

			// Нормаль к плоскости
			double angleXY = ((Vector3D)normal).AngleInXY();
			double angleXZ = ((Vector3D)normal).AngleFromXY();

			// A normal angle of exactly 0 or 180 from XY selects the other rotation order. The
			// comparison is exact.
			bool YZ = (angleXZ == 0) || (angleXZ == 180);
			// Углы поворота
			double a = 0;
			double b = 0;
			for (int i = 0; i < num; i++)
			{
				// Вершины будут знаковыми в любом случае!
				spinnedNode[i] = new Vector3D(this.Polygon[i].X, this.Polygon[i].Y, this.Polygon[i].Z);

				// Вращаем относительно первой вершины. (Первая принадлежит плоскости проекции)
				if (i == 0)
					fixedPoint = new Vector3D(spinnedNode[0]);

				// Everything is translated so that vertex 0 sits at the origin. Vertex 0 therefore
				// stays fixed under all the rotations that follow.
				spinnedNode[i] = spinnedNode[i] - fixedPoint;

				// Ищем углы поворота XY и XZ
				if (i == 1)
				{
					// The direction of the first edge gives the rotation angles a and b, which
					// bring that edge onto the X axis.
					Vector3D v1 = new Vector3D(spinnedNode[1] - spinnedNode[0]);

					a = v1.AngleInXY();
					b = v1.AngleFromXY();
				}
			}

			// В конце концов, можно начать вращать не изменяя принадлежность к плоскости проекции!
			for (int i = 0; i < num; i++)
			{
				if (YZ)
				{
					spinnedNode[i].RotateZ(-a);
					spinnedNode[i].RotateY(-b);
				}
				else
				{
					spinnedNode[i].RotateY(-b);
					spinnedNode[i].RotateZ(-a);
				}
			}

			// Ищем угол между плоскостью XOZ и согласованной плоскостью вокруг которй надо вращать, 
			Line l = new Line(new Point(spinnedNode[0]), new Point(spinnedNode[1]));
			// согласованной с OX
			IPoint inter = l.ProjectionOnLine(new Point(spinnedNode[2]));

			// Ищем направление, в котором вращать.
			Vector3D toInter = new Vector3D(spinnedNode[2] - inter.V);

			// Ищем угол поворота XZ той нормали
			double c = toInter.AngleFromXY();

			// Поворачиваем
			for (int i = 0; i < num; i++)
			{
				// The third vertex's offset from the first edge is rotated about X. After this all
				// vertices have Z near 0, and X and Y can be used as plane coordinates.
				spinnedNode[i].RotateX(-c);
			}


			// Плоскость проекции сменилась, но все коор-х преобретают "нормальные" названия,
			// напрвимер плоскость XY намериаем.  
			return spinnedNode;
		}
		
		/// <summary>
		///Определение знаковой площади многоугольника.
		//  Если направление обхода против часовой стрелки - площадь положительная, иначе - отрицательная.
		/// </summary>
		/// <returns>знаковая площадь многоугольника в спроектированном виде</returns>
		public double GetArea()
		{
			// Shoelace formula on the rotated vertices. For example, (0,0), (1,0), (1,1), (0,1)
			// gives (0+1+1+0)/2 = 1. Reversing the order gives -1.
			double area = 0;

			Vector3D[] spinnedNodes = makeProjectedArea();

			for (int i = 0; i < this.Count - 1; i++)
			{
				area = area + ((spinnedNodes[i].X * spinnedNodes[i + 1].Y)
					- (spinnedNodes[i + 1].X * spinnedNodes[i].Y));
			}

			// Closing term from the last vertex back to the first. The contour is stored without
			// repeating the first vertex.
			area = area + ((spinnedNodes[this.Count - 1].X * spinnedNodes[0].Y)
				- (spinnedNodes[0].X * spinnedNodes[this.Count - 1].Y));

			area = area / 2.0;

			return area;
		}
		/// <summary>
		/// Вычисляет периметр Area
		/// </summary>
		public double GetPerimeter()
		{
			return this.Polygon.Perimeter;
		}

		/// <summary>
		/// Определяет является ли область вертикальной
		/// </summary>
		/// <returns>истина если область вертикальна</returns>
		public bool isVertical()
		{
			// Ищем нормаль к плоскости
			if (Vector3D.DotProduct((Vector3D)this.normal, new Vector3D(0, 0, 1)) == 0)
				return true;
			else 
				return false;
		}

		/// <summary>
		/// Вычисляет центр тяжести не выпуклого контура
		/// </summary>
		/// <returns>возвращает координаты центра тяжести контура</returns>
		public IPoint GetMiddle()
		{
			// This is the plain average of the vertices, not an area centroid. For vertices (0,0),
			// (4,0), (4,1), (0,1) it gives (2,0.5,0), but an extra vertex on one side pulls the
			// result towards that side. With no vertices every coordinate becomes NaN.
			double[] corr = new double[3]; // массив для вычисления координат среднего
			
			// находим среднюю точку контура
			foreach (IPoint IPoint in this)
			{
				corr[0] = corr[0] + IPoint.X;
				corr[1] = corr[1] + IPoint.Y;
				corr[2] = corr[2] + IPoint.Z;
			}
			corr[0] = corr[0] / this.Count;
			corr[1] = corr[1] / this.Count;
			corr[2] = corr[2] / this.Count;
			return new Point(corr[0], corr[1], corr[2]);
		}

		/// <summary>
		/// Определяем является ли область горизонтальной
		/// </summary>
		/// <returns>истина если область горизонтальна</returns>
		public bool isHorizontal()
		{
			// Exact zero test: only a normal that is exactly along Z counts as horizontal.
			if (Vector3D.CrossProduct((Vector3D)this.Plane.Normal, new Vector3D(0,0,1)).GetLength() == 0)
                return true;
			else
                return false;
		}

		/// <summary>
		/// Обертывает контур точками, отстоящими на расстоянии старых точек+100 в направлениии
		/// биссиктрисы угла между сторонами (в каждой точке).
		/// Внимание!!! это не забор или ограничивающий прямоугольник,
		/// это метод для отображения выделения, при масштабе в 0.001 расстояние в 100 ед. невидно, 
		/// значит можно пользоваться dirty clipping для скорости.
		/// </summary>
		/// <returns>Точки обертывающие данный контур.</returns>
		public IPoint[] GetSelectionPerimeter()
		{

			// One output point per vertex, in the same order as the contour.
			IPoint[] coordinates = new IPoint[this.Polygon.Count];

			for (int i = 0; i < this.Polygon.Count; i++)
			{
				Vector vOld = new Vector(this.Polygon[i].X,
					this.Polygon[i].Y, this.Polygon[i].Z);

				Vector bisec =
					AngleBisection(this.Polygon, i);

				vOld += bisec;

				coordinates[i] = new Point(vOld.X, vOld.Y, vOld.Z);
			}


			return coordinates;
		}

		/// <summary>
		/// Each neighbouring edge is normalised before the sum, so the result is the bisector of
		/// the corner, scaled to length 100. For a corner at the origin with neighbours (1,0,0) and
		/// (0,1,0) the offset is about (70.7,70.7,0). Neighbours wrap around at both ends of the
		/// list.
		/// </summary>
		private static Vector AngleBisection(IList<IPoint> Nodes, int i)
		{
			Vector vNodesBefore;
			Vector vNodesCenter;
			Vector vNodesAfter;


			int Max = Nodes.Count - 1;

			if (i == 0)
				vNodesBefore = new Vector(Nodes[Max].X,
					Nodes[Max].Y, Nodes[Max].Z);
			else
				vNodesBefore =
					new Vector(Nodes[i - 1].X,
						Nodes[i - 1].Y, Nodes[i - 1].Z);

			vNodesCenter =
				new Vector(Nodes[i].X,
					Nodes[i].Y, Nodes[i].Z);

			if (i == Max)
				vNodesAfter = new Vector(Nodes[0].X, Nodes[0].Y, Nodes[0].Z);
			else
				vNodesAfter = new Vector(Nodes[i + 1].X,
					Nodes[i + 1].Y, Nodes[i + 1].Z);


			vNodesBefore -= vNodesCenter;
			vNodesAfter -= vNodesCenter;

			vNodesBefore.Normalize();
			vNodesAfter.Normalize();

			vNodesCenter = vNodesBefore + vNodesAfter;

			// Collinear neighbours pointing in opposite directions sum to a zero vector, and
			// normalising that is left to Vector.Normalize.
			vNodesCenter.Normalize();
			vNodesCenter *= 100;

			return vNodesCenter;
		}

		#endregion

		#region Split Functions

		/// <summary>
		/// Разрезать область на несколько по балкам в плане.
		/// </summary>
		/// <param name="lines">Линии балок в плане (Можно сказать контуры балок на плане)</param>
		public Area[] destributeOnBeams( ILine[] lines )
		{
			// For fewer than two lines the array size below would be negative.
			if (lines == null)
				return null;

			//Количество контуров на которые мы будем делить область равно количеству
			// балок в плане - 2 (По 1 на торцы плиты и колонны).
			Area[] myAreaOnBeam = new Area[lines.Length - 2];

			for( int i = 1; i < lines.Length - 1; i++ )
			{
				// Делаем область
				Area cubik =
					MakeArea( lines[i - 1], lines[i], lines[i + 1] );

				// Записываем в массив областей
				myAreaOnBeam[i - 1] = cubik;
			}

			return myAreaOnBeam;
		}

		
		/// <summary>
		/// Создает область по 3 линиям (не обязательно последовательным)
		/// </summary>
		/// <param name="line1">Первая линия</param>
		/// <param name="line2">Вторая линия</param>
		/// <param name="line3">Третья линия</param>
		/// <returns>Область между серединами соседних линий</returns>
		private static Area MakeArea(ILine line1, ILine line2, ILine line3)
		{
			// X and Z are the midpoints towards the neighbouring line, and Y is taken from the
			// middle line. For middle lines at x=0, x=6 and x=10, the strip around x=6 runs from
			// x=3 to x=8. The lines are assumed to be spaced along X or Z.
			double x1 = (line2.SNode.X + line1.SNode.X) / 2;
			double y1 = line2.SNode.Y;
			double z1 = (line2.SNode.Z + line1.SNode.Z) / 2;
			IPoint p1 = new Point(x1, y1, z1);

			double x2 = (line2.ENode.X + line1.ENode.X) / 2;
			double y2 = line2.ENode.Y;
			double z2 = (line2.ENode.Z + line1.ENode.Z) / 2;
			IPoint p2 = new Point(x2, y2, z2);

			double x3 = (line2.SNode.X + line3.SNode.X) / 2;
			double y3 = line2.SNode.Y;
			double z3 = (line2.SNode.Z + line3.SNode.Z) / 2;
			IPoint p3 = new Point(x3, y3, z3);

			double x4 = (line2.ENode.X + line3.ENode.X) / 2;
			double y4 = line2.ENode.Y;
			double z4 = (line2.ENode.Z + line3.ENode.Z) / 2;
			IPoint p4 = new Point(x4, y4, z4);

			Area cubik = new Area();
			// The order p3, p4, p2, p1 walks around the rectangle. Add drops any corner that
			// coincides with one already added.
			cubik.Add(p3);
			cubik.Add(p4);
			cubik.Add(p2);
			cubik.Add(p1);

			return cubik;
		}


		/// <summary>
		/// Создание области из набора векторов
		/// </summary>
		/// <param name="arVectors">Массив векторов</param>
		/// <returns>Область из переданых еи в векторах точек</returns>
		public static Area MakeArea(ArrayList arVectors)
		{

			Area area = new Area();

			foreach (Vector v in arVectors)
			{
				area.Add(new Point(v.X, v.Y, v.Z));
			}

			// Vertices lying on a straight run between their neighbours are removed, so the result
			// keeps only the corners.
			area.removeColinear();

			return area;
		}

		/// <summary>
		/// Создает новую область из копий точек inArea (без лишних точек на прямых участках).
		/// </summary>
		public static Area MakeArea(Area inArea)
		{
			// Points are copied into new vectors, so the new area shares no vertex objects with
			// inArea.
			ArrayList v = new ArrayList();

			foreach (IPoint point in inArea.Polygon)
			{
				v.Add(new Vector(point.X, point.Y, point.Z));
			}
			return MakeArea(v);
		}

		private static void EliminateColinearsAtStart(Area area)
		{
			bool searching = false;

			// Drops vertex 1 while it lies exactly on the line from vertex 0 to vertex 2. The test
			// is an exact zero and stops once fewer than three vertices are left.
			while (area.Count >= 3 && searching == false)
			{
				Line l = new Line(area[0], area[2]);

				if (l.DistancePoint(area[1]) == 0)
					area.Remove(area[1]);
				else
					searching = true;
			}
		}

		/// <summary>
		/// Переносит область на позицию данного вектора.
		/// </summary>
		/// <param name="v">Вектор для передвижения</param>
		public void Move(Vector v)
		{
			foreach (IPoint point in this.Polygon)
			{
				// Only vertices of the concrete type Point are moved. Any other IPoint
				// implementation stays where it is.
				if (point is Point)
				{
					Point p = point as Point;
					p.Move(v);
				}
			}
		}
		#endregion

		#region Интерфейс сравнения
		/// <summary>
		/// Сравнение точек по расстоянию от первой вершины области
		/// </summary>
		/// <param name="x">Точка 1</param>
		/// <param name="y">точка 2</param>
		public int Compare(IPoint x, IPoint y)
		{
			// Equal distances compare as 0.
			if (this[0].distancePoint(x) == this[0].distancePoint(y))
				return 0;
			if (this[0].distancePoint(x) > this[0].distancePoint(y))
				return 1;
			else
				return -1;

		}
		#endregion

		#region Contains point
		
		/// <summary>
		/// Проверяет содежится ли точка в контуре
		/// </summary>
		/// <param name="point">Точка</param>
		/// <param name="open">области контура румера - область ограниченная линиями, 
		/// так что точки лежащие на линии будут не закрытые, 
		/// а контуры перекрытий - открытые, так что точки лежащие на линия будут закрытыми</param>
		/// <returns>истина если содержится, нет - если нет</returns>
		public bool containsPoint(IPoint point, bool open)
		{
			// Точки может и не быть
			if (point == null)
				return false;

			// Если точка не лежит в плоскости контура - она не принадлежит и контуру на ней.
			double dPlane = Plane.GetDistanceToPlane((Vector3F)point.V);
			// The distance is rounded to Geometry._Decimals_Len_Hight_Tolerance decimals, the same
			// precision used below in plane coordinates.
			if (Math.Round(dPlane, Geometry._Decimals_Len_Hight_Tolerance) != 0)
				return false;
			
			int count = this.Count;

			Vector3D[] locNodes = new Vector3D[count];

			// Вектор, к которому привязываемся
			Vector3D basev = this[0].V;

			// Сдвигаем вершины контура, чтобы стартовала из начала координат
			for (int i = 0; i < count; i++)
			{
				// Copies are made, so the rotations below do not move the contour's own vertices.
				locNodes[i] = new Vector3D(this[i].V);
				locNodes[i] = locNodes[i] - basev;
			}

			// Сдвигаем точку контура, чтобы стартовала из начала координат
			Vector3D testv = new Vector3D(point.V - basev);

			// Нормаль к плоскости контура
			Vector3D norm = (Vector3D)this.normal;
			norm.Normalize();

            // Приведение плоскости контура к вертикали на плоскости XY для поиска точки.
			basev = Vector3D.Zero;
			// The tilt between the contour normal and Z is the angle that brings the contour onto
			// XY.
			double theta = Vector3D.Angle(norm, new Vector3D(0, 0, 1));

			// Ищем по векторам контура вектор, который лежит в плоскости XY.
			// Что бы найти точку ОУ
			Vector3D xv = Vector3D.Zero;

			// Ищем вершину лежащую в плоскости XY (Не первая - первая это основа системы координат)
			for (int i = 0; i < count; i++)
			{
				// The rotation axis runs from the origin, which is vertex 0, to the first other
				// vertex with Z exactly 0. If there is none, xv stays zero.
				if ((locNodes[i].Z == 0) && (locNodes[i] != basev))
				{
					xv = locNodes[i];
					break;
				}
			}
			// Поворачиваем к осм Y на угол между осью Y и нормалью (на сколько
            //нормаль не совпадает с осью Y - поворачиваем), вокруг
			// вектора лежащего в XY и найденной координаты точки системы.
			for (int i = 0; i < count; i++)
			{
				// The same rotation is applied to every vertex and then to the test point, so
				// their positions relative to each other are kept.
				locNodes[i].RotateSegment(theta, basev, xv);
			}

			// Приводим и проверяемую точку в ту же плоскость для более быстрмых вычислений.
			testv.RotateSegment(theta, basev, xv);


			// Создаем вершины для функции контрольной суммы или чета в том же духе..
			double[] vertx = new double[count];
			double[] verty = new double[count];

			for (int i = 0; i < count; i++)
			{

				vertx[i] = locNodes[i].X;
				verty[i] = locNodes[i].Y;
			}


			// Coordinates are rounded to Geometry._Decimals_Len_Hight_Tolerance decimals, so
			// points that differ only by rotation noise are classed the same way.
			for (int i = 0; i < count; i++)
			{
				// Округляем для точности координаты точек
				vertx[i] = Math.Round(locNodes[i].X, Geometry._Decimals_Len_Hight_Tolerance);
				verty[i] = Math.Round(locNodes[i].Y, Geometry._Decimals_Len_Hight_Tolerance);
			}

			testv.X = Math.Round(testv.X, Geometry._Decimals_Len_Hight_Tolerance);
			testv.Y = Math.Round(testv.Y, Geometry._Decimals_Len_Hight_Tolerance);

            // Функция определяет пересечения лучей проведенных по оси OX влево и вправо от искомой точки
            // с границами контура области, если их не чет - точка не внутри
            return Geometry.PointInsidePolygon(vertx, verty, testv.X, testv.Y, open);

		}

		/// <summary>
		/// Проверяет содержится ли точка в закрытом контуре (криволинейный румер) - точка на первой линии и перекрытие - относятся к контуру румера и контуру перекрытия соответственно.
		/// </summary>
		/// <param name="point">Точка, которую нужно проверить</param>
		/// <returns>Истина - если точка принадлежит, ложь - если не принадлежит</returns>
		public bool containsPointOpen(IPoint point)
		{
			// open = true is passed on to Geometry.PointInsidePolygon. Area itself does not decide
			// how boundary points are classed.
			return this.containsPoint(point, true);
		}

		/// <summary>
		/// Проверяет содержится ли точка в открытом контуре. (криволинейное перекрытие, точки на контуре - относятся именно к открытому - например перекрытие)
		/// </summary>
		/// <param name="point">Точка, которую нужно проверить</param>
		/// <returns>Истина - если точка принадлежит, ложь - если не принадлежит</returns>
		public bool containsPointClose(IPoint point)
		{
			return this.containsPoint(point, false);
		}

		#endregion

		#region IGeometry Members
		/// <summary>
		/// Метод возвращает список из точек образующих объект
		/// </summary>
		/// <returns>Список точек</returns>
		public IEnumerable<IPoint> GetPoints()
		{
			// Always throws, so callers cannot reach the points through the IGeometry interface.
			throw new Exception("The method or operation is not implemented.");
		}
		#endregion


		/// <summary>
		/// Функция определяет, имеет ли данный Area общий с аргументом отрезок
		/// Для определения линии
		/// </summary>
		/// <param name="area">Area для которого проверяется имеет ли отрезок общую с данным фигуту</param>
		/// <returns>Если имеется возвращается true иначе false</returns>
		public bool AdjacentWith(Area area)
		{
			// Every edge of one contour is tested against every edge of the other. The first
			// intersection found, at any position, counts as adjacency.
			PolyLine<Line> polyLine1 = (PolyLine<Line>)(Polygon);
			PolyLine<Line> polyLine2 = (PolyLine<Line>)(area.Polygon);
			foreach (ILine l1 in polyLine1)
			{
				foreach (ILine l2 in polyLine2)
				{
					IPoint iPoint = l1.IntersectsLine(l2, Geometry.Type_of_Intersection.On_Both);
					if (iPoint != null)
						return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Возвращает список точле пересечений данно линии плиты
		/// </summary>
		/// <param name="line">Линии с которой ищутся точки пересечения</param>
        /// <param name="onBorder">Принадлежит ли линия contour-у области</param>  
		/// <returns>Список точек пересечения линии с областью</returns>
		public IList<IPoint> GetIntersections(Line line, ref bool onBorder)
        {
            onBorder = false;

			IList<IPoint> pointList = new List<IPoint>();
			PolyLine<Line> polyLine = (PolyLine<Line>)(Polygon);

			//Проверяется каждая сторана объекта PolyLine<Line>
			foreach (ILine l1 in polyLine)
            {
                // onBorder is set when any edge shares a segment with the line, even though
                // crossing points are still collected afterwards.
                ILine comLine = Line.GetCommonSegment(line, l1);
                if (comLine != null)
                    onBorder = true;
                //Проверяем на пересечение только не параллельные линии
                if (Line.AreParallel(l1, line))
					continue;
				// Parallel edges are skipped above, so only single crossing points come from this
				// call. Duplicates, as judged by Contains, are kept out.
				IPoint iPoint = l1.IntersectsLine(line, Geometry.Type_of_Intersection.On_Both);
				if (iPoint != null)
					if (!pointList.Contains(iPoint))
						pointList.Add(iPoint);
			}

			//Если найдено 2 точки пересечения то возвращается Список точек иначе
			if (pointList.Count >= 2)
				return pointList;
			//Проверяем принадлежат ли конечные точки области в случае, если пересечения
			//с областью отсутствуют либо присутствует только одна точка пересечения
			if (this.containsPointOpen(line.SNode))
			{
				IPoint p = line.SNode;
				if (!pointList.Contains(p))
					pointList.Add(p);
			}
			if (this.containsPointOpen(line.ENode))
			{
				IPoint p = line.ENode;
				if (!pointList.Contains(p))
					pointList.Add(p);
			}
			//Если были добавлены концы
			if (pointList.Count >= 2)
				return pointList;		
            //Если линия имеет общий отрезок со стороной области, то возвращаются его концы
            foreach (ILine l1 in polyLine)
            {
                // Last resort: only the first shared segment is used, and only its ends are added.
                ILine comLine = Line.GetCommonSegment(line, l1);
                if (comLine == null)
                    continue;
                IPoint point = comLine.SNode;
                if (!pointList.Contains(point))
                    pointList.Add(point);
                point = comLine.ENode;
                if (!pointList.Contains(point))
                    pointList.Add(point);
                onBorder = true;
                return pointList;
            }

			return pointList;
		}


		/// <summary>
		/// Даннный метод проверяет пересекаются ли Area (мы же не топологи, нам это не нужно)
		/// </summary>
		/// <param name="area">Область</param>
		public bool BadIntersects(Area area)
		{
            Vector3D normal1 = (Vector3D)this.normal;
            Vector3D normal2 = (Vector3D)area.normal;

            // Contours in parallel planes, whether coplanar or not, are never reported as
            // intersecting here. Overlaps handles the coplanar case.
            bool parallel = Vector3D.AreParallel(normal1, normal2);
            if (parallel) return false;

			PolyLine<Line> line1 = (PolyLine<Line>)(this.Polygon);
            PolyLine<Line> line2 = (PolyLine<Line>)(area.Polygon);

            //Список для запоминания уже найденных пересечений (чтобы не было дубляжей)
            List<IPoint> intersects = new List<IPoint>();

            //Проверяем точки середины линий контуров плит в случае пересечения - плита пересекается
            foreach (Line l in line1)
            {
                //Если плита лежит в одной плоскости, то это точно не пересечение в нашем понимании
                if (area.IsCooplanarWith(l)) continue;

                TYPE_OF_INTERSECTION ret_type = TYPE_OF_INTERSECTION.PARALLEL;
                IPoint pointInter = area.intersectsLine(l, ref ret_type);
                if (pointInter != null)
                {
                    // A crossing strictly inside both the edge and the other contour means the
                    // contours cut through each other. Touching contacts are only collected.
                    if (l.ContainsPointOpen(pointInter) && area.containsPointOpen(pointInter))
                        return true;
                    //Иначе просто точка пересечения
                    else if (l.ContainsPointClose(pointInter) && area.containsPointClose(pointInter))
                        if (!intersects.Contains(pointInter))
                            intersects.Add(pointInter);
                }
            }


            foreach (Line l in line2)
            {
                // Same test the other way round, so an edge of either contour can trigger it.
                if (this.IsCooplanarWith(l)) continue;

                TYPE_OF_INTERSECTION ret_type = TYPE_OF_INTERSECTION.PARALLEL;
                IPoint pointInter = this.intersectsLine(l, ref ret_type);
                if (pointInter != null)
                {
                    if (l.ContainsPointOpen(pointInter) && this.containsPointOpen(pointInter))
                        return true;
                    //Иначе просто точка пересечения
                    else if (l.ContainsPointClose(pointInter) && this.containsPointClose(pointInter))
                        if (!intersects.Contains(pointInter))
                            intersects.Add(pointInter);
                }
            }

            // Counts crossings of two edges strictly inside both. Each edge is counted once, and
            // two such crossings are needed to report an intersection.
            int paralel = 0;
            List<ILine> lines = new List<ILine>();
            
            foreach (Line l1 in line1)
            {
                foreach (Line l2 in line2)
                {
                    //Проверяем на пересечение только не параллельные линии
                    if (Line.AreParallel(l2, l1))
                        continue;
                    IPoint iPoint = l1.IntersectsLine(l2, Geometry.Type_of_Intersection.On_Both);
                    if (iPoint == null)
                        continue;
                    //Если пересечение внутри
                    if(l1.ContainsPointOpen(iPoint) && l2.ContainsPointOpen(iPoint))
                    {
                        //Если такого пересечения еще не встречалось
                        if (!lines.Contains(l1) && !lines.Contains(l2))
                        {
                            lines.Add(l1);
                            lines.Add(l2);
                            paralel++;
                        }
                        //Если внутренних пересечений сторон хотя бы два - области пересекаются.
                        if (paralel >= 2)
                            return true;
                    }
                    if (l2.ContainsPointClose(iPoint) && l1.ContainsPointClose(iPoint))
                        if (!intersects.Contains(iPoint))
                            intersects.Add(iPoint);
                }
            }

            //Проверяем по точкам пересечения - если есть хотя бы две точки - продолжаем проверку
            if (intersects.Count >= 2)
            {
                //Если хотя бы 2 точки пересечения - проверяем не пересекаются ли плиты 
                for (int i = 0; i < intersects.Count; i++)
                {
                    for (int j = i + 1; j < intersects.Count; j++)
                    {
                        // Any two contact points whose midpoint lies strictly inside both contours
                        // mean they share an interior.
                        Line X_line = new Line(intersects[i], intersects[j]);
                        Point X_middle = (Point)(X_line.GetMiddle());

                        // The midpoint is rounded to Geometry._Decimals_Len_Tolerance decimals
                        // before the inside test.
                        X_middle.X = Math.Round(X_middle.X, Geometry._Decimals_Len_Tolerance);
                        X_middle.Y = Math.Round(X_middle.Y, Geometry._Decimals_Len_Tolerance);
                        X_middle.Z = Math.Round(X_middle.Z, Geometry._Decimals_Len_Tolerance);

                        if (area.containsPointOpen(X_middle) && this.containsPointOpen(X_middle))
                            return true;


                    }
                }
            }

          
            return false;
		}

        /// <summary>
        /// Метод считает, что объекты перекрываются если ЛЮБАЯ точка пересечения лежит внутри. Плоское
        /// </summary>
        public bool Overlaps(Area area)
        {
            Vector3D normal1 = (Vector3D)this.normal;
            Vector3D normal2 = (Vector3D)area.normal;

            //Если объекты не лежат в одной плоскости, то пересечения быть не может
            bool parallel = Vector3D.AreParallel(normal1, normal2);
            // Only contours in parallel planes are compared here. Non-parallel ones are handled by
            // BadIntersects.
            if (!parallel) return false;
            //Проверяем на лежащие в плоскости точки контура - если любая из них внутри - пересечение дейрствительно ест.
            foreach (IPoint p in area.Polygon)
            {
                // Any vertex strictly inside the other contour already proves an overlap.
                if (this.containsPointOpen(p)) return true;
            }
            //И наоборот
            foreach (IPoint p in this.Polygon)
            {
                if (area.containsPointOpen(p)) return true;
            }
            PolyLine<Line> line1 = (PolyLine<Line>)(this.Polygon);
            PolyLine<Line> line2 = (PolyLine<Line>)(area.Polygon);

            //Дистанции... Точка не должна быть выше чем 1ед от линии, иначе вполне вероятно,
            //что это не пересечение а смыкание сторон
            double distanceMin = 1;
            // Probe points are placed along an edge near each crossing. Crossings closer than 1 to
            // an edge end are skipped, and a probe lies at most 13 from the crossing. For pLen =
            // 40 the probe is at 27. For pLen = 20 it is at 10. For pLen = 0.5 there is no probe.
            double distanceMax = 13;

            //Проходим по всем линиям
            foreach (Line l1 in line1)
            {
                double lengthL1 = l1.Length();

                foreach (Line l2 in line2)
                {

                    //Проверяем на пересечение только не параллельные линии
                    if (Line.AreParallel(l2, l1))
                        continue;
                    IPoint iPoint = l1.IntersectsLine(l2, Geometry.Type_of_Intersection.On_Both);
                    if (iPoint == null)
                        continue;

                    double pLen = l1.DistanceToStartNode(iPoint);

                    bool cond = true;
                    double dist = 0;

                    if (pLen <= distanceMin)
                        cond = false;
                    else if (pLen <= 2 * distanceMax)
                        dist = pLen / 2;
                    else
                        dist = pLen - distanceMax;

                    IPoint X;
                    if (cond)
                    {
                        X = l1.GetPointToDistanceAbsolute(dist);
                        if (X != null && area.containsPointOpen(X)) return true;
                    }

                    cond = true;
                    dist = 0;

                    // Same rule towards the end of the edge. For length 50 and pLen = 20 the probe
                    // is at 33. For length 30 and pLen = 20 it is at 25.
                    if (pLen >= lengthL1 - distanceMin)
                        cond = false;
                    else if (pLen >= lengthL1 - 2 * distanceMax)
                        dist = pLen + (lengthL1 - pLen) / 2;
                    else
                        dist = pLen + distanceMax;

                    if (cond)
                    {
                        X = l1.GetPointToDistanceAbsolute(dist);
                        if (X != null && area.containsPointOpen(X)) return true;
                    }

                    // pLen is measured again, this time along l2, and the probes on l2 are tested
                    // against this contour.
                    pLen = l2.DistanceToStartNode(iPoint);

                    cond = true;
                    dist = 0;

                    if (pLen <= distanceMin)
                        cond = false;
                    else if (pLen <= 2 * distanceMax)
                        dist = pLen / 2;
                    else
                        dist = pLen - distanceMax;

                    if (cond)
                    {
                        X = l2.GetPointToDistanceAbsolute(dist);
                        if (X != null && this.containsPointOpen(X)) return true;
                    }

                    cond = true;
                    dist = 0;

                    double lengthL2 = l2.Length();

                    if (pLen >= lengthL2 - distanceMin)
                        cond = false;
                    else if (pLen >= lengthL2 - 2 * distanceMax)
                        dist = pLen + (lengthL2 - pLen) / 2;
                    else
                        dist = pLen + distanceMax;

                    if (cond)
                    {
                        X = l2.GetPointToDistanceAbsolute(dist);
                        if (X != null && this.containsPointOpen(X)) return true;
                    }
                }
                // This check runs inside the outer loop after each l1, but it does not depend on
                // l1. It treats every vertex of one contour lying on the other's boundary as an
                // overlap, which covers identical contours.
                bool contains = true;

                foreach (IPoint p in area.Polygon)
                {
                    if (!this.Polygon.PointOnPolygon(p))
                    {
                        contains = false;
                        break;
                    }
                }
                if (contains) return true;
                contains = true;
                foreach (IPoint p in this.Polygon)
                {
                    if (!area.Polygon.PointOnPolygon(p))
                    {
                        contains = false;
                        break;
                    }
                }
                if (contains) return true;
            }
            //Если никакие пересечения НИ ОДНОЙ внутренней точкой с контуром не обнаружены, значит контура
            //не касаются и не пересекаются
            return false;
        }



        /// <summary>
        /// Возвращает список точле пересечений данно линии с периметром поверхности. Предполагается
        /// использования данного метода для поиска скрытий линий. Нам все равно что с у нас в начале это 
        /// метод существует для случая, когда есть разница между этим и методом GetIntersections - либо
        /// есть смысл делать оба, либо один для разных целей
        /// </summary>
        /// <param name="line">Линия для которой ищем пересечения с перимерит</param>
        /// <returns>Вовращаем список точек пересечений</returns>
        public IList<IPoint> GetPerimeterIntersections(ILine line)
        {
            IList<IPoint> pointList = new List<IPoint>();
            PolyLine<Line> polyLine = (PolyLine<Line>)(Polygon);

            foreach (ILine l1 in polyLine)
            {
                // Unlike GetIntersections, parallel edges are not skipped and the line's end
                // points are never added.
                IPoint iPoint = l1.IntersectsLine(line, Geometry.Type_of_Intersection.On_Both);
                if (iPoint != null)
                    if (!pointList.Contains(iPoint))
                        pointList.Add(iPoint);
            }

            return pointList;
        }

		/// <summary>
		/// Удаляет лишние точки на линии (Прямые даже в глубокой 3д, полностью обнуляют свою кривизну.
		/// Остаются только точки определяющие контур,
		/// но не среди них - т.е. для прямой на плоскости - начало конец, для кривой - перелом хотя бы один).
		/// </summary>
		private void removeColinear()
		{
            // Проверка первых колинеарных или лежащих на одной линии точек
			Line l;
			IPoint p;
			// After a removal, i is stepped back so the new neighbour triple at the same position
			// is tested again.
			for (int i = 0; i < this.Polygon.Count - 2; i++)
			{
				l = new Line(this.Polygon[i], this.Polygon[i + 2]);
				p = this.Polygon[i + 1];
				if (l.ContainsPointOpen(p))
				{
					this.Polygon.RemoveAt(i + 1);
					i--;
				}
			}
            // Проверка последней колинеарности с первой
			l = new Line(this.Polygon[this.Polygon.Count - 2], this.Polygon[0]);
			// Closing check: the last vertex is tested against the segment from the second-to-last
			// vertex to the first. This needs at least two vertices.
			p = this.Polygon[this.Polygon.Count - 1];
			if (l.ContainsPointOpen(p))
			{
				this.Polygon.RemoveAt(this.Polygon.Count - 1); 
			}
		}

		/// <summary>
		/// Меняет старую точку на переданную
		/// </summary>
		/// <param name="p_old">Что меняем</param>
		/// <param name="p_new">На что меняем</param>
		/// <returns>Возвращает успешность операции</returns>
		public bool ReplacePoint(IPoint p_old, IPoint p_new)
		{
			if (!this.Contains(p_old))
			{
				// A missing p_old is first added through Add, which may put it on an edge. If Add
				// refuses it, the method returns false.
				bool added = this.Add(p_old);
				if (!added) return false;
			}

			// The vertex is found by equal coordinates, so a distinct object at the same place
			// also matches.
			IPoint p = this.Polygon.Find(delegate(IPoint point) { return point.V == p_old.V; });

			int i = this.Polygon.IndexOf(p);
			// p_new is inserted at the old vertex's position, and the old vertex then moves one
			// place along before it is removed. This keeps the boundary order.
			this.Polygon.Insert(i, p_new);

			this.Remove(p);
            // Объект может деформироваться из-за поменянной точки - нужно почистить несостоятельные точки
			this.removeColinear();

			return true;
		}

        /// <summary>
        /// Метод определяет лежит ли данная линия в плоскости поверхности
        /// </summary>
        /// <param name="line">Линия для определения положения в плоскости поверхности</param>
        /// <returns>Возвращается true если линия лежит в плоскости, иначе false</returns>
        public bool IsCooplanarWith(Line line)
        {
            // This only checks the angle to the normal, so a line parallel to the plane but off it
            // also counts as coplanar.
            return this.isParallel(line);
        }

        /// <summary>
        /// Принципиальное различие метода заключается в том, что пересечения - точки первого контура, лежащие во втором (и наоборот) - отсутствуют
        /// </summary>
        /// <returns>Список пересечений</returns>
        public IList<IPoint> PureIntersectionWithArea(Area in_area)
        {

            List<IPoint> results = new List<IPoint>();
            //Точки отмеченные как использованные и не связанные
            List<IPoint> usedpoints = new List<IPoint>();
             
            Area cur = this;
            Area inarea = in_area;

            Polygon curP = this.Polygon;
            Polygon inP = in_area.Polygon;
        
            TYPE_OF_INTERSECTION type = TYPE_OF_INTERSECTION.PARALLEL; ;
            IPoint pointInter;

            int count;

            Line curLine = null;

            //Загоняем в список точек КОНТУРА пересечения областей - первая линия линия первого контура пересекает вторую линию второго контура
            count = curP.Count;
            // Only edges i to i+1 are tested, so the closing edge from the last vertex back to the
            // first is never tested.
            for (int i = 0; i < count - 1; i++)
            {
                curLine = new Line(curP[i], curP[i + 1]);
                pointInter = inarea.intersectsLine(curLine, ref type);
                // A PARALLEL result gives a null point, and this type filter keeps it out.
                if (type == TYPE_OF_INTERSECTION.SINGLE_INTERSECTION || type == TYPE_OF_INTERSECTION.PARALLEL_COINCIDENT)
                {
                    usedpoints.Add(pointInter);
                }
            }

            count = inP.Count;
            for (int i = 0; i < count - 1; i++)
            {
                curLine = new Line(inP[i], inP[i+1]);
                pointInter = cur.intersectsLine(curLine, ref type);
                if (type == TYPE_OF_INTERSECTION.SINGLE_INTERSECTION || type == TYPE_OF_INTERSECTION.PARALLEL_COINCIDENT)
                {
                    usedpoints.Add(pointInter);
                }
            }

            //Проверяем список точек на лежащие на одном своем контуре
            foreach (IPoint ip in usedpoints)
            {
                // Only plane hits that lie on or inside both contours are kept, each once.
                if (cur.containsPointClose(ip) && inarea.containsPointClose(ip) && !results.Contains(ip))
                    results.Add(ip);
            } 

            return results;
        }
	}
}
