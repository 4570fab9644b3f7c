/*
 * Counts nested push and pop calls and fires callbacks when the count changes. m_onSet runs when
 * the count leaves zero and m_onClear when it returns to zero. waitForValue registers callbacks
 * that each fire once, when push or pop brings the count to the requested value. forceClear drops
 * the count straight to zero.
 */
namespace utils
{
	public class Semaphore : haxe.lang.HxObject
	{
		private class WaitingCallback
		{
			public int value;
			public haxe.lang.Function callback;
		}

		public haxe.lang.Function m_onSet;
		public haxe.lang.Function m_onClear;
		public haxe.root.Array<object> m_callbacks;

		public int m_semaphore;

		public Semaphore(haxe.lang.Function onSet, haxe.lang.Function onClear)
		{
			m_semaphore = 0;
			m_onSet = onSet;
			m_onClear = onClear;
			m_callbacks = new haxe.root.Array<object>(new object[0]);
		}

		public virtual bool isSet()
		{
			return m_semaphore > 0;
		}

		public virtual void push()
		{
			// onSet runs before the increment, so inside it isSet still returns false.
			if (m_semaphore == 0 && m_onSet != null)
			{
				m_onSet.__hx_invoke0_o();
			}

			m_semaphore++;

			int i = 0;
			while (m_callbacks.length > i)
			{
				WaitingCallback item = (WaitingCallback)m_callbacks[i];
				if (item.value == m_semaphore)
				{
					// The entry is removed before its callback runs and i is not advanced, because
					// the next entry shifts into slot i; each matching waiter fires exactly once.
					m_callbacks.splice(i, 1);
					item.callback.__hx_invoke0_o();
				}
				else
				{
					i++;
				}
			}
		}

		public virtual void pop()
		{
			m_semaphore--;

			if (m_semaphore == 0 && m_onClear != null)
			{
				m_onClear.__hx_invoke0_o();
			}

			int i = 0;
			while (m_callbacks.length > i)
			{
				WaitingCallback item = (WaitingCallback)m_callbacks[i];
				if (item.value == m_semaphore)
				{
					m_callbacks.splice(i, 1);
					item.callback.__hx_invoke0_o();
				}
				else
				{
					i++;
				}
			}

			// Popping at zero briefly makes the count -1: onClear is skipped, and any waiter for
			// -1 fires before this clamp restores 0.
			if (m_semaphore < 0)
			{
				m_semaphore = 0;
			}
		}

		public virtual void waitForValue(int value, haxe.lang.Function callback)
		{
			// A value already reached runs the callback at once without storing it.
			if (value == m_semaphore)
			{
				callback.__hx_invoke0_o();
			}
			else
			{
				m_callbacks.push(new WaitingCallback { value = value, callback = callback });
			}
		}

		/**
			Removes all the semaphores on the buffer set by push
		*/
		public virtual void forceClear()
		{
			// Waiters are not checked here, so a waiter for 0 stays queued after a forced clear.
			if (m_semaphore > 0)
			{
				m_semaphore = 0;
				if (m_onClear != null)
				{
					m_onClear.__hx_invoke0_o();
				}
			}
		}
	}
}
