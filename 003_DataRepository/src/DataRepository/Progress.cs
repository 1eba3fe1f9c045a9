/*
 * Thread-safe counters of work to do and work done, shared between readers that add to them and
 * whatever reads Percent.
 */
namespace DataRepository {
	using System.Threading;
	
	public class Progress {
		private long todo;
		private long done;

		public Progress(long ToDo) {
			todo = ToDo;
			done = 0;
		}

		public Progress() {
			todo = 0;
			done = 0;
		}

		public long ToDo {
			get { return Interlocked.Read(ref todo); }
		}

		public long AddToDo(long Value) {
			return Interlocked.Add(ref todo, Value);
		}

		public long Done {
			get { return Interlocked.Read(ref done); }
		}

		public long AddDone(long Value) {
			return Interlocked.Add(ref done, Value);
		}

		public int Percent {
			get {
				long theirdone = Interlocked.Read(ref done);
				long theirtodo = Interlocked.Read(ref todo);

				if(theirdone == theirtodo)
					return(100);
				if(theirdone == 0)
					return(0);
				else
					return((int)((double)(float)theirdone/(double)(float)theirtodo*100.0));
			}
		}
	}
}
