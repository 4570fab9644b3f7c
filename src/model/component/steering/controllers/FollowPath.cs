/*
 * Steers a physics body along a linked chain of path points, handing the actual steering to an
 * inner Seek controller. setPath installs the chain and an optional completion callback. Each
 * update first calls consumePath, which measures how far along the chain the body is and advances
 * the current segment. Update then projects a predicted position onto the path, picks a point to
 * seek and copies the Seek result into the caller's output. All instances share the static scratch
 * vectors and seek output, so their contents hold only until the next update or consumePath call
 * on any instance. The remaining members expose fields and methods to the dynamic haxe runtime,
 * matched by name hash.
 */
using haxe.lang;
namespace model.component.steering.controllers{
	/// <summary>
	/// The controller owns the path chain it is given and frees that chain when a new one is set.
	/// </summary>
	public class FollowPath : haxe.lang.HxObject, haxe.lang.IHxObject, ISteeringController
	{
		/// <summary>
		/// Builds an instance with no initialization; every field keeps its C# default until
		/// something assigns it. __hx_createEmpty uses this.
		/// </summary>
		public FollowPath(haxe.lang.EmptyObject empty)
		{
		}


		/// <summary>
		/// All field setup happens in the static helper below, which this constructor calls.
		/// </summary>
		public FollowPath(double priority, object @params)
		{
			model.component.steering.controllers.FollowPath.__hx_ctor_model_component_steering_controllers_FollowPath(this, priority, @params);
		}


		/// <summary>
		/// Allocates the shared scratch vectors once for the type, so every instance writes into
		/// the same objects instead of allocating each frame.
		/// </summary>
		static FollowPath()
		{
			model.component.steering.controllers.FollowPath.s_seekOutput = new model.component.steering.SteeringControllerOutput();
			global::math.Vec2D futurePosVec = global::math.Vec2D.create(default(double), default(double), false);
			global::math.Vec2D projectPosVec = global::math.Vec2D.create(default(double), default(double), false);
			global::math.Vec2D seekPosVec = global::math.Vec2D.create(default(double), default(double), false);
			global::math.Vec2D facingVectorVec = global::math.Vec2D.create(default(double), default(double), false);
			global::math.Vec2D temp0Vec = global::math.Vec2D.create(default(double), default(double), false);
			global::math.Vec2D temp1Vec = global::math.Vec2D.create(default(double), default(double), false);
			model.component.steering.controllers.FollowPath.s_futurePos = futurePosVec;
			model.component.steering.controllers.FollowPath.s_projectPos = projectPosVec;
			model.component.steering.controllers.FollowPath.s_seekPos = seekPosVec;
			model.component.steering.controllers.FollowPath.s_facingVector = facingVectorVec;
			model.component.steering.controllers.FollowPath.s_temp0 = temp0Vec;
			model.component.steering.controllers.FollowPath.s_temp1 = temp1Vec;
		}


		/// <summary>
		/// Reads optional settings from the dynamic params object. A missing or null predictionTime
		/// becomes 1.0, a missing tankSteering false, and a missing loose true.
		/// </summary>
		public static void __hx_ctor_model_component_steering_controllers_FollowPath(model.component.steering.controllers.FollowPath instance, double priority, object @params)
		{
			instance.priority = priority;
			if (!global::haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(@params, "predictionTime", 1569425404, true)).hasValue)
			{
				instance.predictionTime = 1.0;
			}
			else
			{
				instance.predictionTime = global::haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(@params, "predictionTime", 1569425404, true));
			}
			
			if (!global::haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(@params, "tankSteering", 573435003, true)).hasValue)
			{
				instance.tankSteering = false;
			}
			else
			{
				instance.tankSteering = global::haxe.lang.Runtime.toBool(haxe.lang.Runtime.getField(@params, "tankSteering", 573435003, true));
			}
			
			if (!global::haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(@params, "loose", 2029646878, true)).hasValue)
			{
				instance.loose = true;
			}
			else
			{
				instance.loose = global::haxe.lang.Runtime.toBool(haxe.lang.Runtime.getField(@params, "loose", 2029646878, true));
			}
			
			instance.distanceAlongPath = 0.0;
			// maxVelocity has no fallback here; a value of zero or less makes update use a margin
			// of zero.
			instance.maxVelocity = haxe.lang.Runtime.getField_f(@params, "maxVelocity", 348392673, true);
			instance.path = default(global::math.PathSegment);
			instance.m_curSegment = default(global::math.PathSegment);
			// The inner Seek gets this controller's priority and a params object whose single
			// field is null. update copies tankSteering into it before every seek.
			instance.m_seekBehavior = new global::model.component.steering.controllers.Seek(priority, ((object) (new haxe.lang.DynamicObject(new int[]{116192081}, new object[]{null}, new int[]{}, new double[]{})) ));
		}


		public static object __hx_createEmpty()
		{
			return new global::model.component.steering.controllers.FollowPath(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}


		/// <summary>
		/// Positional creation: arr[0] is the priority, converted to double, and arr[1] is the
		/// params object.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.steering.controllers.FollowPath(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((object) (arr[1]) ));
		}


		/// <summary>
		/// The inner Seek writes into this shared output; update then copies its impulse and
		/// heading into the caller's output.
		/// </summary>
		public static global::model.component.steering.SteeringControllerOutput s_seekOutput;
		
		/// <summary>
		/// Predicted position: the facing direction scaled by forward speed times predictionTime,
		/// plus the body position.
		/// </summary>
		public static global::math.Vec2D s_futurePos;
		
		/// <summary>
		/// Point on the path closest to the predicted position, clamped to the segment ends.
		/// </summary>
		public static global::math.Vec2D s_projectPos;
		
		/// <summary>
		/// Target point placed further along the path when the body is off the path or slow.
		/// </summary>
		public static global::math.Vec2D s_seekPos;
		
		/// <summary>
		/// Unit vector of the body's current rotation, rebuilt each update.
		/// </summary>
		public static global::math.Vec2D s_facingVector;
		
		/// <summary>
		/// Temporaries shared by consumePath and update; each use writes them before reading them.
		/// </summary>
		public static global::math.Vec2D s_temp0;
		
		public static global::math.Vec2D s_temp1;
		
		/// <summary>
		/// Look-ahead in time units; it scales both the predicted position and the seek distance.
		/// </summary>
		public double predictionTime;
		
		/// <summary>
		/// Head of the path chain. When null, update reports zero priority and zero impulse.
		/// </summary>
		public global::math.PathSegment path;
		
		/// <summary>
		/// Reset to 0 at construction and in setPath.
		/// </summary>
		public double distanceAlongPath;
		
		/// <summary>
		/// Reported in the output only while the body steers back toward the path; otherwise the
		/// output priority is 0.
		/// </summary>
		public double priority;
		
		public bool tankSteering;
		
		/// <summary>
		/// While the body is on the path and moving, true makes it seek its own predicted position
		/// and false the projected point on the path.
		/// </summary>
		public bool loose;
		
		/// <summary>
		/// Distance from the predicted position to its projection, minus the speed-based margin; a
		/// positive value means outside the margin. update recomputes it each frame.
		/// </summary>
		public double distanceFromPath;
		
		public double maxVelocity;
		
		/// <summary>
		/// Node whose segment toward next is being followed; consumePath only ever moves it forward
		/// along the chain.
		/// </summary>
		public global::math.PathSegment m_curSegment;
		
		public global::model.component.steering.controllers.Seek m_seekBehavior;
		
		/// <summary>
		/// Callback from setPath. onPathComplete clears it before invoking it.
		/// </summary>
		public global::haxe.lang.Function m_pathCompletion;
		
		/// <summary>
		/// Frees the previous chain with PathSegment.freeAll before taking the new one, so a caller
		/// must not keep using a chain after a later setPath. Passing null clears the path.
		/// </summary>
		public virtual void setPath(global::math.PathSegment startNode, global::haxe.lang.Function completion)
		{
			if (this.path != default(global::math.PathSegment))
			{
				global::math.PathSegment.freeAll(this.path);
			}
			
			this.path = startNode;
			// Distance measurement restarts at the new head, which also becomes the current node.
			this.distanceAlongPath = 0.0;
			this.m_curSegment = startNode;
			this.m_pathCompletion = completion;
		}
		
		
		/// <summary>
		/// Computes one frame of steering into output. consumePath runs first because it advances
		/// m_curSegment and may fire the completion callback, which can leave no path; everything
		/// after depends on path and m_curSegment being current.
		/// </summary>
		public virtual void update(double deltaTime, global::model.component.physics.PhysicsComponent physics, global::model.component.steering.ISteeringVisualizer viz, global::model.component.steering.SteeringControllerOutput output)
		{
			double TEST_CURRENT = this.consumePath(physics);
			// With no path, report zero priority, hold the current rotation and zero the impulse.
			if (this.path == default(global::math.PathSegment))
			{
				output.priority = 0.0;
				output.desiredHeading = physics.m_rotation;
				global::math.Vec2D impulse = output.impulse;
				impulse._x = 0;
				impulse._y = 0;
				return;
			}
			
			global::math.Vec2D facingVector = global::model.component.steering.controllers.FollowPath.s_facingVector;
			double cosRotation = global::System.Math.Cos(physics.m_rotation);
			double sinRotation = global::System.Math.Sin(physics.m_rotation);
			facingVector._x = cosRotation;
			facingVector._y = sinRotation;
			double velocity = 0.0;
			global::math.Vec2D bodyVelocity = physics.body.velocity;
			// Forward speed is the body velocity projected on the facing unit vector, so sideways
			// motion adds little and backward motion gives a negative value.
			velocity = bodyVelocity._x * facingVector._x + bodyVelocity._y * facingVector._y;
			global::math.Vec2D futurePos = global::model.component.steering.controllers.FollowPath.s_futurePos;
			futurePos._x = facingVector._x;
			futurePos._y = facingVector._y;
			global::math.Vec2D addend = null;
			
			// Example: forward speed 4 and predictionTime 1 place the predicted point 4 units
			// ahead of the body along its facing.
			double multiplier = velocity * this.predictionTime;
			futurePos._x *= multiplier;
			futurePos._y *= multiplier;
			addend = futurePos;
			
			global::math.Vec2D bodyPosition = physics.body.position;
			addend._x += bodyPosition._x;
			addend._y += bodyPosition._y;
			global::math.Vec2D predictedPos = addend;
			global::math.Vec2D projectedPos = global::model.component.steering.controllers.FollowPath.s_projectPos;
			// At the last node there is no segment, so the projection is the node itself.
			if (this.m_curSegment.next == default(global::math.PathSegment))
			{
				global::math.Vec2D segmentPoint = this.m_curSegment.pt;
				projectedPos._x = segmentPoint._x;
				projectedPos._y = segmentPoint._y;
			}
			else
			{
				global::math.Vec2D segStart = this.m_curSegment.pt;
				global::math.Vec2D segEnd = this.m_curSegment.next.pt;
				double p = 0.0;
				// Clamping the fraction to [0,1] keeps the projection on the segment rather than
				// on its extended line.
				double percentage = global::utils.Vec2Utils.closestPercentageAlongLine(predictedPos, segStart, segEnd);
				if (percentage < 0.0)
				{
					percentage = 0.0;
				}
				if (percentage > 1.0)
				{
					percentage = 1.0;
				}
				p = percentage;
				projectedPos._x = segStart._x + (segEnd._x - segStart._x) * p;
				projectedPos._y = segStart._y + (segEnd._y - segStart._y) * p;
				// The following segment is also tried only when one exists after the next node and
				// the body is more than 1 unit past the current node's distance. The closer of the
				// two projections wins, which lets the projection cross a corner early.
				if (this.m_curSegment.next.next != default(global::math.PathSegment) && TEST_CURRENT > this.m_curSegment.distance + 1)
				{
					global::math.Vec2D temp0 = global::model.component.steering.controllers.FollowPath.s_temp0;
					global::math.Vec2D segStart1 = this.m_curSegment.next.pt;
					global::math.Vec2D segEnd1 = this.m_curSegment.next.next.pt;
					double p1 = 0.0;
					double nextPercentage = global::utils.Vec2Utils.closestPercentageAlongLine(predictedPos, segStart1, segEnd1);
					if (nextPercentage < 0.0)
					{
						nextPercentage = 0.0;
					}
					if (nextPercentage > 1.0)
					{
						nextPercentage = 1.0;
					}
					p1 = nextPercentage;
					temp0._x = segStart1._x + (segEnd1._x - segStart1._x) * p1;
					temp0._y = segStart1._y + (segEnd1._y - segStart1._y) * p1;
					double dist0 = 0.0;
					double dx0 = predictedPos._x - temp0._x;
					double dy0 = predictedPos._y - temp0._y;
					dist0 = dx0 * dx0 + dy0 * dy0;
					double distance = global::System.Math.Sqrt(dist0);
					double dist1 = 0.0;
					double dx1 = predictedPos._x - projectedPos._x;
					double dy1 = predictedPos._y - projectedPos._y;
					dist1 = dx1 * dx1 + dy1 * dy1;
					double distance1 = global::System.Math.Sqrt(dist1);
					if (distance < distance1)
					{
						projectedPos._x = temp0._x;
						projectedPos._y = temp0._y;
					}
					
				}
				
			}
			
			double margin = 0.0;
			// Example: velocity 5 and maxVelocity 10 give margin 1.5 and r 1.51, so a predicted
			// point 2 units from the path gives distanceFromPath 0.49.
			if (this.maxVelocity > 0)
			{
				margin = velocity / this.maxVelocity * 3;
			}
			else
			{
				margin = 0.0;
			}
			
			double marginPad = 0.01;
			double r = ((double) (margin + marginPad) );
			double dist01 = 0.0;
			double dx2 = predictedPos._x - projectedPos._x;
			double dy2 = predictedPos._y - projectedPos._y;
			dist01 = dx2 * dx2 + dy2 * dy2;
			double distance2 = global::System.Math.Sqrt(dist01);
			this.distanceFromPath = distance2 - r;
			global::math.Vec2D seekPos = default(global::math.Vec2D);
			// When off the path or when forward speed is under 2, steer toward a point further
			// along the path at full priority. Otherwise follow locally and report priority 0.
			if (this.distanceFromPath > 0 || velocity < 2)
			{
				double projectionDistance = 0.0;
				double v = 0.0;
				double speed = 0.0;
				global::math.Vec2D currentVelocity = physics.body.velocity;
				speed = global::System.Math.Sqrt(currentVelocity._x * currentVelocity._x + currentVelocity._y * currentVelocity._y);
				// Using at least speed 2 keeps the look-ahead from shrinking to nothing when the
				// body is stopped.
				v = global::System.Math.Max(speed, 2);
				// Example: TEST_CURRENT 3, speed 1 so v is 2, and predictionTime 1 give
				// projectionDistance 5.
				projectionDistance = TEST_CURRENT + v * this.predictionTime;
				seekPos = global::model.component.steering.controllers.FollowPath.s_seekPos;
				global::math.PathSegment segment = this.m_curSegment;
				// Moves at most one node ahead, and only when projectionDistance has reached the
				// next node's distance.
				if (segment.next != default(global::math.PathSegment) && projectionDistance >= segment.next.distance && TEST_CURRENT > segment.distance - 1)
				{
					segment = segment.next;
				}
				
				// Seek the node itself when it is the last one or the target distance lies before
				// it.
				if (segment.next == default(global::math.PathSegment) || projectionDistance < segment.distance)
				{
					global::math.Vec2D segmentPoint1 = segment.pt;
					seekPos._x = segmentPoint1._x;
					seekPos._y = segmentPoint1._y;
				}
				else
				{
					// Example: node distances 0 and 10 with projectionDistance 5 give p2 0.5, the
					// segment midpoint. Min caps p2 at 1 when the target lies past the next node.
					double p2 = global::System.Math.Min(1.0, (projectionDistance - segment.distance) / (segment.next.distance - segment.distance));
					seekPos._x = segment.pt._x + (segment.next.pt._x - segment.pt._x) * p2;
					seekPos._y = segment.pt._y + (segment.next.pt._y - segment.pt._y) * p2;
				}
				
				output.priority = this.priority;
			}
			else
			{
				if (this.loose)
				{
					// seekPos then refers to the same shared vector as predictedPos or
					// projectedPos, not a copy.
					seekPos = predictedPos;
				}
				else
				{
					seekPos = projectedPos;
				}
				
				output.priority = 0.0;
			}
			
			this.m_seekBehavior.tankSteering = this.tankSteering;
			// Only the impulse and heading come back from Seek; output.priority keeps the value
			// set above.
			this.m_seekBehavior.seekTo(seekPos, deltaTime, physics, viz, global::model.component.steering.controllers.FollowPath.s_seekOutput);
			global::math.Vec2D outputImpulse = output.impulse;
			global::math.Vec2D seekImpulse = global::model.component.steering.controllers.FollowPath.s_seekOutput.impulse;
			outputImpulse._x = seekImpulse._x;
			outputImpulse._y = seekImpulse._y;
			output.desiredHeading = global::model.component.steering.controllers.FollowPath.s_seekOutput.desiredHeading;
			// Debug drawing runs only with a visualizer. It draws the predicted point, the
			// projected point and the line between them, and the seek target, each in its own
			// color. It then draws the remaining segments from m_curSegment onward.
			if (viz != default(global::model.component.steering.ISteeringVisualizer))
			{
				viz.setColor(new global::math.Vec3D(0, 0.5, 0));
				viz.drawCircle(0.1, predictedPos);
				viz.setColor(new global::math.Vec3D(0, 1, 0));
				viz.drawCircle(0.1, projectedPos);
				viz.drawLine(predictedPos, projectedPos);
				viz.setColor(new global::math.Vec3D(0, 1, 1));
				viz.drawCircle(0.1, seekPos);
				viz.setColor(new global::math.Vec3D(0, 0, 1));
				global::math.PathSegment s = this.m_curSegment;
				while (s.next != default(global::math.PathSegment))
				{
					viz.drawLine(s.pt, s.next.pt);
					s = s.next;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the body's distance along the path, or 0 with no path. It takes the closest
		/// point on the current segment, or on the following segment if that one is closer, and
		/// interpolates between the node distances. Afterwards it moves m_curSegment past every
		/// node whose distance has been reached.
		/// </summary>
		public virtual double consumePath(global::model.component.physics.PhysicsComponent physics)
		{
			if (this.path == default(global::math.PathSegment))
			{
				return 0.0;
			}
			
			double ret = 0.0;
			global::math.Vec2D position = physics.body.position;
			// With no next node the result stays at the node's own distance.
			double currentDistance = this.m_curSegment.distance;
			if (this.m_curSegment.next != default(global::math.PathSegment))
			{
				double p3 = 0.0;
				double percentage = global::utils.Vec2Utils.closestPercentageAlongLine(position, this.m_curSegment.pt, this.m_curSegment.next.pt);
				if (percentage < 0.0)
				{
					percentage = 0.0;
				}
				if (percentage > 1.0)
				{
					percentage = 1.0;
				}
				p3 = percentage;
				global::math.Vec2D temp0 = global::model.component.steering.controllers.FollowPath.s_temp0;
				global::math.Vec2D segStart = this.m_curSegment.pt;
				global::math.Vec2D segEnd = this.m_curSegment.next.pt;
				temp0._x = segStart._x + (segEnd._x - segStart._x) * p3;
				temp0._y = segStart._y + (segEnd._y - segStart._y) * p3;
				global::math.PathSegment segment = this.m_curSegment;
				if (segment.next.next != default(global::math.PathSegment))
				{
					double p5 = 0.0;
					double nextPercentage = global::utils.Vec2Utils.closestPercentageAlongLine(position, segment.next.pt, segment.next.next.pt);
					if (nextPercentage < 0.0)
					{
						nextPercentage = 0.0;
					}
					if (nextPercentage > 1.0)
					{
						nextPercentage = 1.0;
					}
					p5 = nextPercentage;
					global::math.Vec2D temp1 = global::model.component.steering.controllers.FollowPath.s_temp1;
					global::math.Vec2D nextStart = segment.next.pt;
					global::math.Vec2D nextEnd = segment.next.next.pt;
					temp1._x = nextStart._x + (nextEnd._x - nextStart._x) * p5;
					temp1._y = nextStart._y + (nextEnd._y - nextStart._y) * p5;
					double dist0 = 0.0;
					double dx0 = position._x - temp1._x;
					double dy0 = position._y - temp1._y;
					dist0 = dx0 * dx0 + dy0 * dy0;
					double distanceToSeg2 = global::System.Math.Sqrt(dist0);
					double dist1 = 0.0;
					double dx1 = position._x - temp0._x;
					double dy1 = position._y - temp0._y;
					dist1 = dx1 * dx1 + dy1 * dy1;
					double distanceToSeg1 = global::System.Math.Sqrt(dist1);
					// Switching to the later segment lets the measured distance jump across a
					// corner before m_curSegment itself is advanced.
					if (distanceToSeg2 < distanceToSeg1)
					{
						p3 = p5;
						segment = this.m_curSegment.next;
					}
					
				}
				
				// Example: node distances 4 and 10 with fraction 0.5 give 7.
				currentDistance = segment.distance + (segment.next.distance - segment.distance) * p3;
			}
			
			ret = currentDistance;
			// At the last node the completion callback runs, and it may call setPath. The distance
			// is then measured again against the current m_curSegment. If path is null afterward
			// the method returns 0 without advancing. If the path is unchanged, the repeat gives
			// the node's distance again.
			if (this.m_curSegment.next == default(global::math.PathSegment))
			{
				this.onPathComplete(physics);
				if (this.path != default(global::math.PathSegment))
				{
					global::math.Vec2D position1 = physics.body.position;
					double currentDistance1 = this.m_curSegment.distance;
					if (this.m_curSegment.next != default(global::math.PathSegment))
					{
						double p6 = 0.0;
						double percentage1 = global::utils.Vec2Utils.closestPercentageAlongLine(position1, this.m_curSegment.pt, this.m_curSegment.next.pt);
						if (percentage1 < 0.0)
						{
							percentage1 = 0.0;
						}
						if (percentage1 > 1.0)
						{
							percentage1 = 1.0;
						}
						p6 = percentage1;
						global::math.Vec2D temp = global::model.component.steering.controllers.FollowPath.s_temp0;
						global::math.Vec2D segStart1 = this.m_curSegment.pt;
						global::math.Vec2D segEnd1 = this.m_curSegment.next.pt;
						temp._x = segStart1._x + (segEnd1._x - segStart1._x) * p6;
						temp._y = segStart1._y + (segEnd1._y - segStart1._y) * p6;
						global::math.PathSegment segment1 = this.m_curSegment;
						if (segment1.next.next != default(global::math.PathSegment))
						{
							double p8 = 0.0;
							double nextPercentage1 = global::utils.Vec2Utils.closestPercentageAlongLine(position1, segment1.next.pt, segment1.next.next.pt);
							if (nextPercentage1 < 0.0)
							{
								nextPercentage1 = 0.0;
							}
							if (nextPercentage1 > 1.0)
							{
								nextPercentage1 = 1.0;
							}
							p8 = nextPercentage1;
							global::math.Vec2D temp1 = global::model.component.steering.controllers.FollowPath.s_temp1;
							global::math.Vec2D nextStart1 = segment1.next.pt;
							global::math.Vec2D nextEnd1 = segment1.next.next.pt;
							temp1._x = nextStart1._x + (nextEnd1._x - nextStart1._x) * p8;
							temp1._y = nextStart1._y + (nextEnd1._y - nextStart1._y) * p8;
							double dist2 = 0.0;
							double dx2 = position1._x - temp1._x;
							double dy2 = position1._y - temp1._y;
							dist2 = dx2 * dx2 + dy2 * dy2;
							double distanceToSeg2b = global::System.Math.Sqrt(dist2);
							double dist3 = 0.0;
							double dx3 = position1._x - temp._x;
							double dy3 = position1._y - temp._y;
							dist3 = dx3 * dx3 + dy3 * dy3;
							double distanceToSeg1b = global::System.Math.Sqrt(dist3);
							if (distanceToSeg2b < distanceToSeg1b)
							{
								p6 = p8;
								segment1 = this.m_curSegment.next;
							}
							
						}
						
						currentDistance1 = segment1.distance + (segment1.next.distance - segment1.distance) * p6;
					}
					
					ret = currentDistance1;
				}
				else
				{
					return 0.0;
				}
				
			}
			// Every node whose distance is at or below the measured distance is passed, so several
			// short segments can be skipped in one call.
			while (this.m_curSegment.next != default(global::math.PathSegment) && this.m_curSegment.next.distance <= ret)
			{
				this.m_curSegment = this.m_curSegment.next;
			}
			
			return ret;
		}
		
		
		/// <summary>
		/// Clears the callback before invoking it, so it runs at most once per setPath even though
		/// consumePath calls this on every frame spent at the last node. A callback that sets a new
		/// path keeps the new completion.
		/// </summary>
		public virtual void onPathComplete(global::model.component.physics.PhysicsComponent physics)
		{
			global::haxe.lang.Function completion = this.m_pathCompletion;
			this.m_pathCompletion = default(global::haxe.lang.Function);
			if (completion != default(global::haxe.lang.Function))
			{
				((global::haxe.lang.Function) (completion) ).__hx_invoke0_o();
			}
			
		}
		
		
		/// <summary>
		/// Setter for numeric fields through the dynamic runtime; the field is matched by its name
		/// hash, and unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 348392673:
				{
					this.maxVelocity = value;
					return value;
				}
				
				
				case 1510916228:
				{
					this.distanceFromPath = value;
					return value;
				}
				
				
				case 993950564:
				{
					this.priority = value;
					return value;
				}
				
				
				case 373009581:
				{
					this.distanceAlongPath = value;
					return value;
				}
				
				
				case 1569425404:
				{
					this.predictionTime = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// General dynamic setter: numbers and booleans are converted with runtime helpers, and
		/// object fields are cast directly, so a value of the wrong type fails the cast.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1355276275:
				{
					this.m_pathCompletion = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 327556220:
				{
					this.m_seekBehavior = ((global::model.component.steering.controllers.Seek) (value) );
					return value;
				}
				
				
				case 46373861:
				{
					this.m_curSegment = ((global::math.PathSegment) (value) );
					return value;
				}
				
				
				case 348392673:
				{
					this.maxVelocity = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1510916228:
				{
					this.distanceFromPath = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 2029646878:
				{
					this.loose = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 573435003:
				{
					this.tankSteering = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 993950564:
				{
					this.priority = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 373009581:
				{
					this.distanceAlongPath = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1246881189:
				{
					this.path = ((global::math.PathSegment) (value) );
					return value;
				}
				
				
				case 1569425404:
				{
					this.predictionTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names yield a Closure bound to this instance; field names yield the current
		/// value, with doubles and booleans boxed.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1866510141:
				{
					return new global::haxe.lang.Closure(this, "onPathComplete", 1866510141);
				}
				
				
				case 2123045249:
				{
					return new global::haxe.lang.Closure(this, "consumePath", 2123045249);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 265692775:
				{
					return new global::haxe.lang.Closure(this, "setPath", 265692775);
				}
				
				
				case 1355276275:
				{
					return this.m_pathCompletion;
				}
				
				
				case 327556220:
				{
					return this.m_seekBehavior;
				}
				
				
				case 46373861:
				{
					return this.m_curSegment;
				}
				
				
				case 348392673:
				{
					return this.maxVelocity;
				}
				
				
				case 1510916228:
				{
					return this.distanceFromPath;
				}
				
				
				case 2029646878:
				{
					return this.loose;
				}
				
				
				case 573435003:
				{
					return this.tankSteering;
				}
				
				
				case 993950564:
				{
					return this.priority;
				}
				
				
				case 373009581:
				{
					return this.distanceAlongPath;
				}
				
				
				case 1246881189:
				{
					return this.path;
				}
				
				
				case 1569425404:
				{
					return this.predictionTime;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Unboxed read of the double fields; other hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 348392673:
				{
					return this.maxVelocity;
				}
				
				
				case 1510916228:
				{
					return this.distanceFromPath;
				}
				
				
				case 993950564:
				{
					return this.priority;
				}
				
				
				case 373009581:
				{
					return this.distanceAlongPath;
				}
				
				
				case 1569425404:
				{
					return this.predictionTime;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by name hash with arguments taken from dynargs in parameter order. Only
		/// consumePath returns a value; the other methods return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1866510141:
				{
					this.onPathComplete(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
					break;
				}
				
				
				case 2123045249:
				{
					return this.consumePath(((global::model.component.physics.PhysicsComponent) (dynargs[0]) ));
				}
				
				
				case 117802505:
				{
					this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ), ((global::model.component.steering.ISteeringVisualizer) (dynargs[2]) ), ((global::model.component.steering.SteeringControllerOutput) (dynargs[3]) ));
					break;
				}
				
				
				case 265692775:
				{
					this.setPath(((global::math.PathSegment) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Appends this class's field names first, then the base class's.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_pathCompletion");
			baseArr.push("m_seekBehavior");
			baseArr.push("m_curSegment");
			baseArr.push("maxVelocity");
			baseArr.push("distanceFromPath");
			baseArr.push("loose");
			baseArr.push("tankSteering");
			baseArr.push("priority");
			baseArr.push("distanceAlongPath");
			baseArr.push("path");
			baseArr.push("predictionTime");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
